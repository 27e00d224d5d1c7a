/*
 * Builds the display details of a ledger archiving activity. The constructor rebuilds a
 * FilterMastrini from the activity's Filtri text via FilterFactory. Within one StorageDbContext it
 * first looks up the chart-of-accounts id for the filter's fiscal year and the current firm, which
 * the account description lookup needs. It then resolves the other ids to descriptions and copies
 * the option flags unchanged.
 */
using DMTStoragePanel.Filters;
using DMTStoragePanel.Model;
using System.Drawing;

namespace DMTStoragePanel.Model
{
    public class DettaglioAttivitaMastrini : IDettaglioAttivita
    {        
        public string Titolo { get; set; }
        public Image StatoAttivita { get; set; }
        public string EsecuzionePrevista { get; set; }
        public string DispositivoFirma { get; set; }
        public string Attivita { get; set; }
        public string Filiale { get; set; }
        public string Esercizio { get; set; }
        public string Dal { get; set; }
        public string Al { get; set; }
        public TipoCodiceMastrini TipoCodice { get; set; }
        public string RamoDescrizione { get; set; }
        public string ContoDescrizione { get; set; }

        public bool FiltraContoGenerico { get; set; }
        public bool FiltraContoCliente { get; set; }
        public bool FiltraContoFornitore { get; set; }
        public bool ConsideraSaldiPrecedenti { get; set; }
        public bool ConsideraTutteContropartite { get; set; }
        public bool RiportaDataStampa { get; set; }
        public bool ConsideraProvvisori { get; set; }
        public bool ConsideraExtracontabili { get; set; }
        public bool StampaContiSaldoZero { get; set; }
        public bool SaltoPagina { get; set; }

        public DettaglioAttivitaMastrini(AttivitaArchiviazione attivita)
        {
            FilterFactory f = new FilterFactory();
            // The factory must return a FilterMastrini for this activity's type; otherwise filters
            // is null and the first access below throws.
            var filters = f.Create(attivita.IDTipoOggetto, attivita.Filtri) as FilterMastrini;
            this.Titolo = ModelHelper.GetDescrizioneTipoOggetto(attivita.IDTipoOggetto);
            this.StatoAttivita = ModelHelper.GetImageFromStatoAttivita(attivita.StatoAttivita);
            using (StorageDbContext c = new StorageDbContext(DMTApplicationGlobals.Instance.ConnectionString))
            {
                // Runs before the other lookups because GetDescrizioneContoPDC takes it; the firm
                // id comes from the global registry info, not from the activity.
                int idPianoDeiConti = c.GetIDPianoDeiConti(filters.IDEsercizio, DMTApplicationGlobals.Instance.RegistryInfo.IDFirm);
                var dispositivo = attivita.IDDispositivoFirma == null ? null : c.DispositivoFirma.Find(attivita.IDDispositivoFirma.Value);
                DispositivoFirma = dispositivo == null ? null : dispositivo.Descrizione;
                this.EsecuzionePrevista = ModelHelper.GetDataPrevistaFormattataConStato(attivita.DataPianificazione, attivita.StatoAttivita);
                this.Attivita = ModelHelper.GetDescrizioneAttivitaDaIdAttivita(c, filters.IDAttivitaAzienda);
                this.Filiale = ModelHelper.GetDescrizioneFilialeDaIdFiliale(c, filters.IDFiliale);
                // Requires an Esercizio row for IDEsercizio; a missing row makes Find return null
                // and the property read throw.
                this.Esercizio = c.Esercizio.Find(filters.IDEsercizio).EsercizioDescrizione;
                this.Dal = ModelHelper.GetDataFormattata(filters.DataInizio);
                this.Al = ModelHelper.GetDataFormattata(filters.DataFine);
                // A positive IDRamoDaStampare marks a branch print, otherwise an account print;
                // e.g. 12 gives Ramo, 0 gives Conto.
                this.TipoCodice = filters.IDRamoDaStampare > 0 ? TipoCodiceMastrini.Ramo : TipoCodiceMastrini.Conto;
                // Both the branch and the account descriptions are looked up whatever TipoCodice
                // is, so the one not selected holds whatever its lookup returns.
                this.RamoDescrizione = c.GetCodificaDescrizioneElementoPDDC(filters.IDRamoDaStampare);
                this.ContoDescrizione = c.GetDescrizioneContoPDC(filters.IDContoDaStampare, idPianoDeiConti);
                this.ConsideraSaldiPrecedenti = filters.ConsideraSaldiPrecedenti;
                this.ConsideraTutteContropartite = filters.ConsideraTutteContropartite;
                this.FiltraContoCliente = filters.FiltraContoCliente;
                this.FiltraContoGenerico = filters.FiltraContoGenerico;
                this.FiltraContoFornitore = filters.FiltraContoFornitore;
                this.StampaContiSaldoZero = filters.StampaContiSaldoZero;
                this.ConsideraProvvisori = filters.ConsideraProvvisori;
                this.ConsideraExtracontabili = filters.ConsideraExtracontabili;
                this.RiportaDataStampa = filters.RiportaDataStampa;
                this.SaltoPagina = filters.SaltoPagina;
            }
        }
    }
}
