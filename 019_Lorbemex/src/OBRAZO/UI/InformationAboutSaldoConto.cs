/*
 * Copies one account-balance entry into a serializable object with settable properties. The
 * balance and its sign are stored as separate values, so Saldo keeps whatever sign
 * ElencoSaldoConto supplied and Segno is carried alongside it.
 */
using System;
using Lorbemex.OBRAZO.Legacy;
using Lorbemex.OBRAZO.Legacy.ReadOnly;

namespace Lorbemex.OBRAZO.UI
{
    [Serializable]
    public class InformationAboutSaldoConto
    {
        int _IDContoPDC;
        string _codificaCompleta;
        string _contoPDC;
        string _segno;
        decimal _saldo;

        public InformationAboutSaldoConto() { }

        /// <summary>
        /// The source's DescrizioneConto is stored as ContoPDC. Segno is not applied to Saldo here,
        /// so any code that needs the signed amount must combine the two values itself.
        /// </summary>
        public InformationAboutSaldoConto(ElencoSaldoConto saldoConto)
        {
            _IDContoPDC = saldoConto.IDContoPDC;
            _codificaCompleta = saldoConto.CodificaCompleta;
            _contoPDC = saldoConto.DescrizioneConto;
            _segno = saldoConto.Segno;
            _saldo = saldoConto.Saldo;
        }

        public int IDContoPDC
        {
            get { return _IDContoPDC; }
            set { _IDContoPDC = value; }
        }
        public string CodificaCompleta
        {
            get { return _codificaCompleta; }
            set { _codificaCompleta = value; }
        }
        public string ContoPDC
        {
            get { return _contoPDC; }
            set { _contoPDC = value; }
        }
        public decimal Saldo
        {
            get { return _saldo; }
            set { _saldo = value; }
        }
        public string Segno
        {
            get { return _segno; }
            set { _segno = value; }
        }
    }
}
