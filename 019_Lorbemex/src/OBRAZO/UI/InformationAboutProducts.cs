/*
 * Holds one article's identity, descriptions, unit of measure and two stock quantities as a
 * serializable value object. An instance made from an IERepArticolo carries the descriptive fields
 * with both quantities at zero. The DataRow constructor then copies every descriptive field from
 * that earlier instance and takes only the quantities from the row. So quantities are refreshed by
 * building a new object rather than by changing the old one.
 */
using System;
using Lorbemex.OBRAZO.Legacy;
using System.Data;
using Lorbemex.OBRAZO.Legacy.ReadOnly;

namespace Lorbemex.OBRAZO.UI
{
    [Serializable]
    public class InformationAboutProducts
    {
        int _iDArticolo;
        string _codice;
        string _descrizione;
        string _descrizioneArticoloRidotta;
        string _unitaDiMisura;
        decimal _giacenza;
        decimal _disponibilita;

        public int OID
        {
            get { return _iDArticolo; }
            set { _iDArticolo = value; }
        }

        public string CodiceArticolo
        {
            get { return _codice; }
            set { _codice = value; }
        }
        public string Descrizione
        {
            get { return _descrizione; }
            set { _descrizione = value; }
        }
        
        public string DescrizioneArticoloRidotta
        {
            get { return _descrizioneArticoloRidotta; }
            set { _descrizioneArticoloRidotta = value; }
        }
        
        public decimal Giacenza
        {
            get { return _giacenza; }
            set { _giacenza = value; }
        }

        public decimal Disponibilita
        {
            get { return _disponibilita; }
            set { _disponibilita = value; }
        }

        public string UnitaDiMisura
        {
            get { return _unitaDiMisura; }
            set { _unitaDiMisura = value; }
        }

        public InformationAboutProducts() { }

        /// <summary>
        /// oldInformation must not be null, since every non-quantity field is read from it. dr must
        /// expose both the Giacenza and Disponibilita columns, because the DataRow indexer throws
        /// for an unknown column name. A DBNull in either column leaves that quantity at its
        /// default of 0, so a row with Giacenza = 12.5 and a null Disponibilita yields 12.5 and 0.
        /// </summary>
        public InformationAboutProducts(DataRow dr, InformationAboutProducts oldInformation)
        {
            _iDArticolo = oldInformation.OID;
            _codice = oldInformation.CodiceArticolo;
            _descrizione = oldInformation.Descrizione;
            _descrizioneArticoloRidotta = oldInformation.DescrizioneArticoloRidotta;
            if (dr["Giacenza"] != DBNull.Value)
            {
                _giacenza = Convert.ToDecimal(dr["Giacenza"]);
            }
            if (dr["Disponibilita"] != DBNull.Value)
            {
                _disponibilita = Convert.ToDecimal(dr["Disponibilita"]);
            }
            _unitaDiMisura = oldInformation.UnitaDiMisura;
        }
        
        /// <summary>
        /// Both quantities start at 0m here and only receive real values through the DataRow
        /// constructor.
        /// </summary>
        public InformationAboutProducts(IERepArticolo articolo)
        {
            _iDArticolo = articolo.OID;
            _codice = articolo.CodiceArticolo;
            _descrizione = articolo.Descrizione;
            _descrizioneArticoloRidotta = articolo.DescrizioneArticoloRidotta;
            _giacenza = 0m;
            _disponibilita = 0m;
            _unitaDiMisura = articolo.UnitaDiMisura;
        }
    }
}
