using Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica;
using System;
using System.Collections.Generic;

namespace Lorbemex.OBRAZO.DorriNex.DES.Model
{
    /// <summary>
    /// Rappresenta un oggetto azienda.
    /// </summary>
    public class SvcAzienda : ISvcAziendaReadOnly
    {
        #region CampiPrivati

        /// <summary>
        /// Every data getter reads through this item, so a null item makes those getters throw.
        /// </summary>
        private IAziendeResultItem _aziendeResultItem;

        #endregion CampiPrivati

        #region Costruttore

        /// <summary>
        /// Costruisce un'istanza dei dati relativi a un'azienda.
        /// </summary>
        /// <param name="aziendeResultItem">Risultato insieme aziende.</param>
        public SvcAzienda(IAziendeResultItem aziendeResultItem)
        {
            // The item is not copied; later changes to it show through this object.
            _aziendeResultItem = aziendeResultItem;
        }

        #endregion Costruttore

        #region ProprietàPubbliche

        /// <summary>
        /// Codice fiscale dell'azienda.
        /// </summary>
        public string CodiceFiscale
        {
            get
            {
                return _aziendeResultItem.CodiceFiscale;
            }
        }

        /// <summary>
        /// Data dell'ultima modifica effettuata sui dati dell'azienda.
        /// </summary>
        public DateTime DataUltimaModifica
        {
            get
            {
                return _aziendeResultItem.DataUltimaModifica;
            }
        }

        /// <summary>
        /// Partita Iva dell'azienda.
        /// </summary>
        public string PartitaIVA
        {
            get
            {
                return _aziendeResultItem.PartitaIva;
            }
        }

        /// <summary>
        /// Ragione sociale dell'azienda.
        /// </summary>
        public string RagioneSociale
        {
            get
            {
                return _aziendeResultItem.RagioneSociale;
            }
        }

        /// <summary>
        /// Sede legale dell'azienda.
        /// </summary>
        public ISvcSedeReadOnly SedeLegale { get; }

        /// <summary>
        /// Tipo di azienda.
        /// </summary>
        public string Tipologia { get; }

        /// <summary>
        /// Lista degli uffici collegati all'azienda.
        /// </summary>
        public IEnumerable<ISvcUfficioReadOnly> UfficiCollegati { get; }

        #endregion ProprietàPubbliche
    }
}
