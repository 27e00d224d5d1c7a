/*
 * Holds the settings for a RegistroIva archiving job and converts them into a document whose
 * FilterRegistroIva carries the period, register numbering and page layout options. The
 * constructor maps the object type to one of four RegistroIva values. ApplyDefault sets the start
 * delay and definitive printing, then reads the layout flags from the firm's register print
 * configuration. ConvertToDocumentBase copies the fields onto the filter and adds the interline
 * text only when interline printing is on.
 */
using DMTStoragePanel.Documents;
using DMTStoragePanel.Filters;
using System;
using System.Collections.Generic;

namespace DMTStoragePanel.Model
{
    public class StorageSettingsDataRegistroIva : IStorageSettings
    {
        #region Properties

        public bool Elabora { get; set; }
        public int AvviaTra { get; set; }
        public bool FirmaAbilitata { get; set; }
        public string Titolo { get; set; }

        public int IDPeriodoIva { get; set; }
        public int IDAttivitaAzienda { get; set; }
        public int IDFiliale { get; set; }
        public int IDSezionale { get; set; }
        public int IDMese { get; set; }
        public DateTime DataFiniIva { get; set; }
        public DateTime DataUltimaStampa { get; set; }

        public bool StampaCreditoAnnuale { get; set; }
        public bool RistampaBollato { get; set; }
        public bool StampaDefinitiva { get; set; }
        public int? IDDispositivoFirma { get; set; }
        public bool StampaInterlinea { get; set; }
        public bool AnnullamentoRighePagine { get; set; }
        public bool RiepilogoEvidenziatoAAPaginaSuccessiva { get; set; }
        public bool StampaPerTrimestre { get; set; }
        public bool StampaConInterruzionePerMese { get; set; }
        public bool TotaliPerMese { get; set; }

        public int IDSezionaleNumerazioneRegistro { get; set; }
        public int AnnoNumerazioneRegistro { get; set; }
        public int PaginaInizialeNumerazioneRegistro { get; set; }

        public string TestoInterlinea { get; set; }

        public RegistroIva IdRegistroIva { get; private set; }

        public IList<EsitoValidazione> Validazioni { get; set; }

        #endregion

        /// <summary>
        /// StampaDefinitiva is forced to true whatever the configuration says. The layout flags
        /// below change only when a print configuration exists.
        /// </summary>
        public void ApplyDefault(StorageDbContext dbContext)
        {
            AvviaTra = 60;
            StampaDefinitiva = true;

            // Gestione Stampa
            // 1) carico configurazione stampa registri iva
            var aziendaInCorso = DMTApplicationGlobals.Instance.RegistryInfo.IDFirm;
            var configurazioneStampaRegistriIva = dbContext.GetConfigurazioneStampaRegistroIva(aziendaInCorso);

            // If no configuration is found, every layout flag and TestoInterlinea keep their
            // previous values.
            if (configurazioneStampaRegistriIva != null)
            {
                // StampaInterlinea
                StampaInterlinea = configurazioneStampaRegistriIva.StampaInterlineaRegistriIva;
                if (StampaInterlinea)
                {
                    // A null or empty configured text falls back to a single dash, so enabled
                    // interline printing always has text. For example, a configured "" yields "-".
                    if (!string.IsNullOrEmpty(configurazioneStampaRegistriIva.InterlineaRegistriIva)) 
                    {
                        TestoInterlinea = configurazioneStampaRegistriIva.InterlineaRegistriIva;
                    }
                    else
                    {
                        TestoInterlinea = "-";
                    }
                }
                else
                {
                    // When interline printing is off the text is emptied. ConvertToDocumentBase
                    // copies TestoInterlinea only when StampaInterlinea is true anyway.
                    TestoInterlinea = string.Empty;
                }

                // AnnullamentoRighePagine
                AnnullamentoRighePagine = configurazioneStampaRegistriIva.AnnullamentoRigheRegistriIva;


                // RiepilogoEvidenziatoAAPaginaSuccessiva
                RiepilogoEvidenziatoAAPaginaSuccessiva = configurazioneStampaRegistriIva.TotaliPagSuccessivaRegistriIva;

                // StampaPerTrimestre
                StampaPerTrimestre = configurazioneStampaRegistriIva.StampaPerTrimestre;

                // StampaInterruzionePerMese
                StampaConInterruzionePerMese = configurazioneStampaRegistriIva.StampaInterruzionePerMese;

                // TotaliPerMese
                TotaliPerMese = configurazioneStampaRegistriIva.TotaliPerMese;
            }

            // Filtro
            IDSezionale = 0;
            // IDFiliale, like IDSezionale just above, is reset to 0 on every call, discarding any
            // earlier selection.
            IDFiliale = 0;
        }

        public TipoOggetto TipoOggetto { get; private set; }

        public StorageSettingsDataRegistroIva(TipoOggetto tipoOggetto)
        {
            this.TipoOggetto = tipoOggetto;

            // Only the four register object types set IdRegistroIva. Any other TipoOggetto leaves
            // it at the enum's default value.
            switch (tipoOggetto)
            {
                case TipoOggetto.RegistroIvaAcquisti:
                    this.IdRegistroIva = RegistroIva.RegistroIvaAcquisti;
                    break;
                case TipoOggetto.RegistroIvaCorrispettivi:
                    this.IdRegistroIva = RegistroIva.RegistroIvaCorrispettivi;
                    break;
                case TipoOggetto.RegistroIvaCorrispettiviDaVentilare:
                    this.IdRegistroIva = RegistroIva.RegistroIvaCorrispettiviDaVentilare;
                    break;
                case TipoOggetto.RegistroIvaVendite:
                    this.IdRegistroIva = RegistroIva.RegistroIvaVendite;
                    break;
                default:
                    break;
            }
        }

        #region IStorageSettings Members

        public IDocumentBase ConvertToDocumentBase()
        {
            // The document is built for this TipoOggetto. The later cast assumes its Filtri is a
            // FilterRegistroIva and throws InvalidCastException otherwise.
            IDocumentBase document = new Document(this.TipoOggetto);
            // Without a device id, the document keeps the IDDispositivoFirma it was created with.
            if (this.IDDispositivoFirma.HasValue)
            {
                document.IDDispositivoFirma = this.IDDispositivoFirma.Value;
            }
            document.AvviaTra = this.AvviaTra;

            var filter = (FilterRegistroIva)document.Filtri;
            filter.IDPeriodoIva = this.IDPeriodoIva;
            filter.IDAttivitaAzienda = this.IDAttivitaAzienda;
            filter.IDFiliale = this.IDFiliale;
            filter.IDSezionale = this.IDSezionale;
            filter.IDMese = this.IDMese;
            filter.DataFiniIva = this.DataFiniIva;
            filter.DataUltimaStampa = this.DataUltimaStampa;

            // The register numbering values (sezionale, year, first page) pass through unchanged.
            filter.IDSezionaleNumerazioneRegistro = this.IDSezionaleNumerazioneRegistro;
            filter.AnnoNumerazioneRegistro = this.AnnoNumerazioneRegistro;
            filter.PaginaInizialeNumerazioneRegistro = this.PaginaInizialeNumerazioneRegistro;

            // The names differ here: AnnullamentoRighePagine feeds AnnullamentoRighe, and
            // RiepilogoEvidenziatoAAPaginaSuccessiva feeds TotaliPerPaginaSuccessiva.
            filter.AnnullamentoRighe = this.AnnullamentoRighePagine;
            filter.TotaliPerPaginaSuccessiva = this.RiepilogoEvidenziatoAAPaginaSuccessiva;

            filter.RistampaBollato = this.RistampaBollato;
            filter.StampaDefinitiva = this.StampaDefinitiva;

            // When interline printing is off, the filter's StampaInterlinea text is not touched,
            // so it keeps the value the document created. When it is on, it receives
            // TestoInterlinea, for example "-" from the ApplyDefault fallback.
            if (this.StampaInterlinea)
            {
                filter.StampaInterlinea = this.TestoInterlinea;
            }

            filter.StampaCreditoAnnuale = this.StampaCreditoAnnuale;
            filter.StampaPerTrimestre = this.StampaPerTrimestre;
            filter.StampaInterruzionePerMese = this.StampaConInterruzionePerMese;
            filter.TotaliPerMese = this.TotaliPerMese;

            return document;
        }

        /// <summary>
        /// Empty, so calling it changes nothing.
        /// </summary>
        public void InitializeFromAttivita(AttivitaArchiviazione attivitaArchiviazione)
        {
        }

        #endregion
    }
}
