/*
 * Builds the display details of a VAT register archiving activity. The constructor rebuilds a
 * FilterRegistroIva from the activity's Filtri text via FilterFactory. Within one StorageDbContext
 * on the global connection string it resolves the signing device, VAT period, company activity,
 * branch, month and two sectionals to descriptions. It copies the print options and numbering
 * values from the filter.
 */
using DMTStoragePanel.Filters;
using System.Drawing;
using DMTStoragePanel.Model;

namespace DMTStoragePanel.Model
{
    public class DettaglioAttivitaRegistroIva : IDettaglioAttivita
    {
        public string Titolo { get; set; }
        public Image StatoAttivita { get; set; }
        public string EsecuzionePrevista { get; set; }
        public string DispositivoFirma { get; set; }
        public string PeriodoIva { get; set; }
        public string Attivita { get; set; }
        public string Filiale { get; set; }
        public string Sezionale { get; set; }
        public string Mese { get; set; }
        public string DataAl { get; set; }
        public string DataUltimaStampa { get; set; }
        public bool StampaCreditoAnnuale { get; set; }
        public bool RistampaBollato { get; set; }
        public bool StampaDefinitiva { get; set; }
        public bool StampaInterlinea { get; set; }
        public string TestoInterlinea { get; set; }
        public bool AnnulamentoRighe { get; set; }
        public bool TotaliPerPaginaSuccessiva { get; set; }
        public bool StampaPerTrimestre { get; set; }
        public bool StampaInterruzioniMese { get; set; }
        public bool TotaliMese { get; set; }
        public string SezionaleProgressivi { get; set; }
        public string AnnoNumerazioneRegistro { get; set; }
        public string NumeroPaginaIniziale { get; set; }

        public DettaglioAttivitaRegistroIva(AttivitaArchiviazione attivita)
        {
            FilterFactory f = new FilterFactory();
            // The factory must return a FilterRegistroIva for this activity's type; otherwise
            // filters is null and the accesses below throw.
            var filters = f.Create(attivita.IDTipoOggetto, attivita.Filtri) as FilterRegistroIva;
            this.Titolo = ModelHelper.GetDescrizioneTipoOggetto(attivita.IDTipoOggetto);
            using (StorageDbContext c = new StorageDbContext(DMTApplicationGlobals.Instance.ConnectionString))
            {
                var dispositivo = attivita.IDDispositivoFirma == null ? null : c.DispositivoFirma.Find(attivita.IDDispositivoFirma.Value);
                // Here a missing or unset device gives an empty string, where the other detail
                // classes leave null.
                DispositivoFirma = dispositivo == null ? string.Empty : dispositivo.Descrizione;
                this.EsecuzionePrevista = ModelHelper.GetDataPrevistaFormattataConStato(attivita.DataPianificazione, attivita.StatoAttivita);
                this.StatoAttivita = ModelHelper.GetImageFromStatoAttivita(attivita.StatoAttivita);
                // Requires rows for IDPeriodoIva and IDAttivitaAzienda: both lookups dereference
                // Find directly, so a missing row throws NullReferenceException.
                this.PeriodoIva = c.PeriodoIva.Find(filters.IDPeriodoIva).PeriodoIvaDescrizione;
                this.Attivita = c.AttivitaAzienda.Find(filters.IDAttivitaAzienda).AttivitaAziendaDescrizione;
                this.Filiale = ModelHelper.GetDescrizioneFilialeDaIdFiliale(c, filters.IDFiliale);
                this.Sezionale = ModelHelper.GetDescrizioneSezionaleDaIdSezionale(c, filters.IDSezionale);
                this.Mese = ModelHelper.GetMeseDaIdMese(c, filters.IDMese);
                // The same sectional lookup is reused for the register numbering sectional, which
                // can differ from the document sectional above.
                this.SezionaleProgressivi = ModelHelper.GetDescrizioneSezionaleDaIdSezionale(c, filters.IDSezionaleNumerazioneRegistro);
                // DataAl comes from DataFiniIva; this type has no start-date field.
                this.DataAl = ModelHelper.GetDataFormattata(filters.DataFiniIva);
                this.DataUltimaStampa = ModelHelper.GetDataFormattata(filters.DataUltimaStampa);
                // Numbers become text through default ToString, e.g. 5 becomes "5".
                this.AnnoNumerazioneRegistro = filters.AnnoNumerazioneRegistro.ToString();
                this.NumeroPaginaIniziale = filters.PaginaInizialeNumerazioneRegistro.ToString();
                this.AnnulamentoRighe = filters.AnnullamentoRighe;
                this.TotaliPerPaginaSuccessiva = filters.TotaliPerPaginaSuccessiva;
                this.RistampaBollato = filters.RistampaBollato;
                this.StampaCreditoAnnuale = filters.StampaCreditoAnnuale;
                this.StampaDefinitiva = filters.StampaDefinitiva;
                this.TestoInterlinea = filters.StampaInterlinea;
                this.StampaPerTrimestre = filters.StampaPerTrimestre;
                this.StampaInterruzioniMese = filters.StampaInterruzionePerMese;
                this.TotaliMese = filters.TotaliPerMese;
                // Set from the interlinea text, true only when it is non-null and non-empty, so
                // the text alone decides the flag.
                this.StampaInterlinea = !string.IsNullOrEmpty(filters.StampaInterlinea);
            }
        }
    }
}
