/*
 * Holds one archiving activity row for display, with plain status, numbering and scheduling fields
 * plus two lazily loaded collections. Logs and DocumentiCollegati each run their assigned query
 * once, on first read, and cache the materialized list. Later reads return the cached list even if
 * the query property is replaced. When no query was set and nothing is cached, the getter returns
 * null.
 */
using DMTStoragePanel.Filters;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DMTStoragePanel.Model
{
    public class AttivitaArchiviazione
    {
        public System.Guid IDDocumento { get; set; }
        public string DescrizioneStato { get; set; }
        /// <summary>
        /// Data di emissione del documento primario collegato all'attività, 
        /// come ad esempio la data delle fatture contenute in una presentazione pdi di fatture
        /// </summary>
        public DateTime? DataEmissione { get; set; }
        /// <summary>
        /// numero del documento primario collegato all'attività, 
        /// come ad esempio il numero della fattura contenuta in una presentazione pdi di fatture
        /// </summary>
        public string Numero { get; set; }
        public TipoStato Stato { get; set; }
        public string Descrizione { get; set; }
        public DateTime DataUltimaModificaStato { get; set; }
        public TipoOggetto IDTipoOggetto { get; set; }
        /// <summary>
        /// Serialized filter text; the detail classes pass it with IDTipoOggetto to
        /// FilterFactory.Create to rebuild the typed filter object.
        /// </summary>
        public string Filtri { get; set; }
        public int Anno { get; set; }
        public string Sezionale { get; set; }
        public string Filiale { get; set; }
        public bool Capogruppo { get; set; }
        public DateTime? DataPianificazione { get; set; }
        public int? IDDispositivoFirma { get; set; }
        public TipoStatoAttivita StatoAttivita { get; set; }
        public DateTime? AttivaDa { get; set; }
        public int? IDPdI { get; set; }
        public string TipoCanale { get; set; }

        public int? IDDocExchange { get; set; }
        public int? IDOggetto { get; set; }
        public int? IDFunzione { get; set; }
        /// <summary>
        /// Deferred query for this activity's log rows; assigning it does not run it, the Logs
        /// getter does on first access.
        /// </summary>
        public IQueryable<DMS_Log> LogQuery { get; set; }
        
        private IList<DMS_Log> _Logs;
        public IList<DMS_Log> Logs
        {
            get
            {
                if (LogQuery != null && this._Logs == null)
                {
                    this._Logs = LogQuery.ToList();
                }
                return this._Logs;
            }
        }
        /// <summary>
        /// Deferred query for linked activities, materialized once by DocumentiCollegati on first
        /// read.
        /// </summary>
        public IQueryable<AttivitaArchiviazione> DocumentiCollegatiQuery { get; set; }

        private IList<AttivitaArchiviazione> _DocumentiCollegati;
        public IList<AttivitaArchiviazione> DocumentiCollegati
        {
            get
            {
                if (DocumentiCollegatiQuery != null && this._DocumentiCollegati == null)
                {
                    this._DocumentiCollegati = DocumentiCollegatiQuery.ToList();
                }
                return this._DocumentiCollegati;
            }
        }
    }
}
