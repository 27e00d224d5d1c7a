using Lorbemex.OBRAZO.DorriNex.DES.Model;
using System;

namespace Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica
{
    /// <summary>
    /// Contiene i dati relativi ad un filtro sull'azienda per il download dei dati.
    /// </summary>
    public class FiltroAzienda : IFiltroAzienda
    {
        #region ProprietàPublibliche

        /// <summary>
        /// Data dell'ultima modifica sull'azienda specificata.
        /// </summary>
        public DateTime? DataUltimaModifica { get; set; }

        /// <summary>
        /// Identificativo dell'azienda da filtrare.
        /// </summary>
        public string IdentificativoAzienda { get; set; }

        #endregion ProprietàPublibliche
    }
}
