/*
 * Settable record of Codice, Descrizione, DescrizioneCompleta and Natura strings, exposed through
 * both ICodiceIva and ICodifica, with no logic.
 */
using Lorbemex.OBRAZO.DorriNex.DES.ServiziEFattura;

namespace Lorbemex.OBRAZO.DorriNex.DES.ServiziEFattura
{
    public class CodiceIva : ICodiceIva, ICodifica
    {
        #region ProprietàPubbliche

        public string Codice { get; set; }
        public string Descrizione { get; set; }
        public string DescrizioneCompleta { get; set; }
        public string Natura { get; set; }

        #endregion ProprietàPubbliche
    }
}
