/*
 * Builds the display details of a journal archiving activity. The constructor rebuilds a
 * FilterGiornale from the activity's Filtri text via FilterFactory. It resolves the signing
 * device, fiscal year and month through one StorageDbContext opened on the global connection
 * string. It copies the other filter values, turning numbers into strings and totals into currency
 * text. The context is disposed when the constructor ends, so the object keeps no database
 * connection.
 */
using DMTStoragePanel.Filters;
using DMTStoragePanel.Model;
using System.Drawing;

namespace DMTStoragePanel.Model
{
    public class DettaglioAttivitaGiornale : IDettaglioAttivita
    {
        public string Titolo { get; set; }
        public Image StatoAttivita { get; set; }
        public string EsecuzionePrevista { get; set; }
        public string DispositivoFirma { get; set; }
        public string Esercizio { get; set; }
        public string Mese { get; set; }
        public string Dal { get; set; }
        public string Al { get; set; }
        public bool RistampaBollato { get; set; }
        public bool StampaDefinitiva { get; set; }
        public bool StampaInterlinea { get; set; }
        public string TestoInterlinea { get; set; }
        public string NPaginaPerBollo { get; set; }
        public bool AnnullaRighePagineGiornale { get; set; }
        public bool TotaliPerGiorno { get; set; }
        public string Pagina { get; set; }
        public string Riga { get; set; }
        public string DataUltimaStampa { get; set; }
        public string TotaleDare { get; set; }
        public string TotaleAvere { get; set; }
        public string AnnoNumerazioneRegistri { get; set; }
        public string NumeroPaginaIniziale { get; set; }
        public int DataOrdinamento { get; set; }

        public DettaglioAttivitaGiornale(AttivitaArchiviazione attivita)
        {
            FilterFactory f = new FilterFactory();
            // The factory must return a FilterGiornale for this activity's type; otherwise filters
            // is null and every access below throws.
            var filters = f.Create(attivita.IDTipoOggetto, attivita.Filtri) as FilterGiornale;
            this.Titolo = ModelHelper.GetDescrizioneTipoOggetto(attivita.IDTipoOggetto);
            this.StatoAttivita = ModelHelper.GetImageFromStatoAttivita(attivita.StatoAttivita);
            using (StorageDbContext c = new StorageDbContext(DMTApplicationGlobals.Instance.ConnectionString))
            {
                var dispositivo = attivita.IDDispositivoFirma == null ? null : c.DispositivoFirma.Find(attivita.IDDispositivoFirma.Value);
                DispositivoFirma = dispositivo == null ? null : dispositivo.Descrizione;
                this.Al = ModelHelper.GetDataFormattata(filters.DataFine);
                this.Dal = ModelHelper.GetDataFormattata(filters.DataInizio);
                this.AnnoNumerazioneRegistri = filters.AnnoNumerazioneRegistro.ToString();
                this.AnnullaRighePagineGiornale = filters.AnnullamentoRighe;
                this.DataUltimaStampa = ModelHelper.GetDataFormattata(filters.DataUltimaStampa);
                // Unlike the sales-document detail, the formatter is called even when
                // DataPianificazione is null.
                this.EsecuzionePrevista = ModelHelper.GetDataPrevistaFormattataConStato(attivita.DataPianificazione, attivita.StatoAttivita);
                // Requires an Esercizio row for IDEsercizio; Find returns null otherwise and
                // reading EsercizioDescrizione throws.
                this.Esercizio = c.Esercizio.Find(filters.IDEsercizio).EsercizioDescrizione;
                this.Mese = ModelHelper.GetMeseDaIdMese(c, filters.IDMese);
                this.NPaginaPerBollo = filters.PaginePerMarcaDaBollo.ToString();
                this.NumeroPaginaIniziale = filters.PaginaInizialeNumerazioneRegistro.ToString();
                this.Pagina = filters.PaginaUltimaStampa.ToString();
                this.Riga = filters.RigaUltimaStampa.ToString();
                this.RistampaBollato = filters.RistampaBollato;
                this.StampaDefinitiva = filters.StampaDefinitiva;
                // The interlinea text also acts as the flag: StampaInterlinea is true only for
                // non-null, non-empty text, so "" gives false.
                this.TestoInterlinea = filters.StampaInterlinea;
                this.StampaInterlinea = !string.IsNullOrEmpty(filters.StampaInterlinea);
                // "c2" uses the current culture's currency format with two decimals, e.g. 1234.5
                // shows as $1,234.50 under en-US.
                this.TotaleAvere = filters.TotaleAvere.ToString("c2");
                this.TotaleDare = filters.TotaleDare.ToString("c2");
                this.TotaliPerGiorno = filters.TotaliPerGiorno;
                this.DataOrdinamento = filters.DataOrdinamento;
            }
        }
    }
}
