/*
 * Holds the settings for a Vendite archiving job and builds a document whose
 * FilterDocumentiVendite selects documents. The selection covers company activity, branch,
 * sezionale, a number range, and either a VAT period or a document date range. The constructor
 * already sets the 60 start delay and the Iva interval mode. ApplyDefault only sets the delay
 * again.
 */
using DMTStoragePanel.Documents;
using DMTStoragePanel.Filters;
using System;
using System.Collections.Generic;

namespace DMTStoragePanel.Model
{
    public class StorageSettingsDataVendite : IStorageSettings
    {
        #region Properties

        public bool Elabora { get; set; }
        public int AvviaTra { get; set; }
        public bool FirmaAbilitata { get; set; }
        public string Titolo { get; set; }

        public int IDAttivitaAzienda { get; set; }
        public int IDFiliale { get; set; }
        public int IDPeriodoIva { get; set; }
        public DateTime DataDocumentoDal { get; set; }
        public DateTime DataDocumentoAl { get; set; }
        public int IDSezionale { get; set; }
        public int DaNumero { get; set; }
        public int ANumero { get; set; }

        public TipoIntervalloDocumentiVendita Intervallo { get; set; }

        public IList<EsitoValidazione> Validazioni { get; set; }
        public int? IDDispositivoFirma { get; set; }
        public bool IncludiDocumentiArchiviati { get; set; }

        #endregion

        public TipoOggetto TipoOggetto { get; private set; }

        /// <summary>
        /// Defaults are applied here as well as in ApplyDefault, so a new instance converts with
        /// AvviaTra 60 and the Iva interval mode even if ApplyDefault is never called.
        /// </summary>
        public StorageSettingsDataVendite( TipoOggetto tipoOggetto )
        {
            this.AvviaTra = 60;

            this.TipoOggetto = tipoOggetto;

            this.Intervallo = TipoIntervalloDocumentiVendita.Iva;
        }

        #region IStorageSettings Members

        public IDocumentBase ConvertToDocumentBase()
        {
            // The cast below assumes the document built for this TipoOggetto carries a
            // FilterDocumentiVendite; any other filter type throws InvalidCastException.
            IDocumentBase document = new Document( this.TipoOggetto );
            document.AvviaTra = this.AvviaTra;
            if( this.IDDispositivoFirma.HasValue ) {
                document.IDDispositivoFirma = this.IDDispositivoFirma.Value;
            }

            FilterDocumentiVendite filter = ( FilterDocumentiVendite )document.Filtri;
            filter.IDAttivitaAzienda = this.IDAttivitaAzienda;
            filter.IDFiliale = this.IDFiliale;
            filter.IDSezionale = this.IDSezionale;

            // In Iva mode only the period id is copied and the filter's date fields keep their
            // initial values. Otherwise the period is zeroed and DataDocumentoDal and
            // DataDocumentoAl become the range, so with a period id of 3 the filter gets
            // IDPeriodoIva 0.
            if( this.Intervallo == TipoIntervalloDocumentiVendita.Iva ) {
                filter.IDPeriodoIva = this.IDPeriodoIva;
            } else {
                filter.IDPeriodoIva = 0;
                filter.DataInizio = this.DataDocumentoDal;
                filter.DataFine = this.DataDocumentoAl;
            }

            // The number range is copied in both interval modes.
            filter.NumeroInizio = this.DaNumero;
            filter.NumeroFine = this.ANumero;
            filter.IncludiDocumentiArchiviati = this.IncludiDocumentiArchiviati;

            return document;
        }

        /// <summary>
        /// dbContext is not used; only the start delay is reset to 60.
        /// </summary>
        public void ApplyDefault( StorageDbContext dbContext )
        {
            AvviaTra = 60;
        }

        public void InitializeFromAttivita( AttivitaArchiviazione attivitaArchiviazione )
        {
        }

        #endregion
    }
}
