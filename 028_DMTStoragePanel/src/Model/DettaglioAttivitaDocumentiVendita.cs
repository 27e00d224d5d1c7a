/*
 * Builds the display details of a sales-document archiving activity. The constructor rebuilds a
 * FilterDocumentiVendite from the activity's Filtri text via FilterFactory. It then opens one
 * StorageDbContext on the global connection string to turn filter ids into descriptions, and
 * copies the other filter values as strings or flags. Everything is computed once in the
 * constructor; the properties are plain values afterwards.
 */
using DMTStoragePanel.Filters;
using System.Drawing;
namespace DMTStoragePanel.Model
{
    public class DettaglioAttivitaDocumentiVendita : IDettaglioAttivita
    {
        public string Titolo { get; set; }
        public Image StatoAttivita { get; set; }
        public string EsecuzionePrevista { get; set; }
        public string DispositivoFirma { get; set; }
        public string Attivita { get; set; }
        public string Filiale { get; set; }
        public string PeriodoIva { get; set; }
        public TipoIntervalloDocumentiVendita Intervallo { get; set; }
        public string Dal { get; set; }
        public string Al { get; set; }
        public string Sezionale { get; set; }
        public string DaNumero { get; set; }
        public string ANumero { get; set; }
        public bool IncludiDocumentiArchiviati { get; set; }
        
        public DettaglioAttivitaDocumentiVendita(AttivitaArchiviazione attivita)
        {
            FilterFactory f = new FilterFactory();
            // The activity's IDTipoOggetto must make the factory return a FilterDocumentiVendite;
            // otherwise the as cast gives null and the accesses to filters below throw.
            var filters = f.Create(attivita.IDTipoOggetto, attivita.Filtri) as FilterDocumentiVendite;
            this.Titolo = ModelHelper.GetDescrizioneTipoOggetto(attivita.IDTipoOggetto);
            this.StatoAttivita = ModelHelper.GetImageFromStatoAttivita(attivita.StatoAttivita);
            using (StorageDbContext c = new StorageDbContext(DMTApplicationGlobals.Instance.ConnectionString))
            {
                var periodoIva = c.PeriodoIva.Find(filters.IDPeriodoIva);
                // Skips the query when no device is set; Find returns null for an unknown id, and
                // both cases leave DispositivoFirma null.
                var dispositivo = attivita.IDDispositivoFirma == null ? null : c.DispositivoFirma.Find(attivita.IDDispositivoFirma.Value);
                DispositivoFirma = dispositivo == null ? null : dispositivo.Descrizione;
                // Without a planned date the field is an empty string instead of going through the
                // formatter.
                this.EsecuzionePrevista = attivita.DataPianificazione.HasValue ? ModelHelper.GetDataPrevistaFormattataConStato(attivita.DataPianificazione, attivita.StatoAttivita) : string.Empty;
                // Requires an AttivitaAzienda row for IDAttivitaAzienda; Find returns null
                // otherwise and reading the description throws.
                this.Attivita = c.AttivitaAzienda.Find(filters.IDAttivitaAzienda).AttivitaAziendaDescrizione;
                this.Filiale = ModelHelper.GetDescrizioneFilialeDaIdFiliale(c, filters.IDFiliale);
                this.Sezionale = ModelHelper.GetDescrizioneSezionaleDaIdSezionale(c, filters.IDSezionale);
                this.PeriodoIva = periodoIva == null ? null : periodoIva.PeriodoIvaDescrizione;
                this.Dal = ModelHelper.GetDataFormattata(filters.DataInizio);
                this.Al = ModelHelper.GetDataFormattata(filters.DataFine);
                // A positive IDPeriodoIva selects the VAT-period interval, otherwise the date
                // range; e.g. IDPeriodoIva 3 gives Iva, 0 gives Data.
                this.Intervallo = filters.IDPeriodoIva > 0 ? TipoIntervalloDocumentiVendita.Iva : TipoIntervalloDocumentiVendita.Data;
                this.DaNumero = filters.NumeroInizio.ToString();
                this.ANumero = filters.NumeroFine.ToString();
                this.IncludiDocumentiArchiviati = filters.IncludiDocumentiArchiviati;
            }
        }
    }
}
