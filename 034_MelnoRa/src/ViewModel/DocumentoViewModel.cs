using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using Appccelerate.EventBroker;
using Appccelerate.EventBroker.Handlers;
using DevExpress.Mvvm.POCO;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using MelnoRa.Event;
using SeltaRen.ViewModel;

namespace MelnoRa.ViewModel
{
    /// <summary>
    /// Lista dei documenti ricevuti dall'azienda corrente e comandi del ribbon. I comandi chiedono al
    /// presenter l'azione registrata con quel nome: sul documento selezionato o, con più righe
    /// selezionate, su ciascuna di esse.
    /// </summary>
    public class DocumentoViewModel
    {
        private static NLog.ILogger _logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Tipo di trasferimento dei documenti ricevuti (quello che scrive il download).
        /// </summary>
        private const int TipoTrasferimento_Ricezione = 2;

        /// <summary>
        /// Un contesto per lista: le liste restano legate al contesto che le ha caricate.
        /// </summary>
        IDbContextFactory<DorriNexDbContext> _dbContextUowDocumenti;
        IDbContextFactory<DorriNexDbContext> _dbContextUowStati;
        IDbContextFactory<DorriNexDbContext> _dbContextUowTipiOggetto;
        IDbContextFactory<DorriNexDbContext> _dbContextUowSezionali;

        public event EventHandler<ReloadEventArgs> Reload;
        public event EventHandler<ExecuteActionEventArgs> ExecuteAction;
        public event EventHandler<ExecuteActionEventArgs<Guid>> ExecuteDocumentAction;
        public event EventHandler<ExecuteActionEventArgs<List<Guid>>> ExecuteDocumentsAction;
        public event EventHandler ApriConsoleB2B;
        public event EventHandler CondividiDocumentoConConsulente;
        public event EventHandler RichiestaEseguiGestione;
        public event EventHandler RichiestaEseguiGestioneDorriNexAnagrafiche;

        /// <summary>
        /// La cronologia del documento segue la riga selezionata.
        /// </summary>
        [EventPublication("topic://Documento/SelectedItemChanged")]
        public event EventHandler<SelectedItemChangedEventArgs> SelectedItemChanged;

        /// <summary>
        /// I documenti sono cambiati: il presenter ricarica la lista.
        /// </summary>
        [EventPublication("topic://DocumentDataChanged")]
        public event EventHandler DocumentDataChanged;

        public Func<IDbContextFactory<DorriNexDbContext>> DbContextUnitOfWorkFactory { get; set; }

        public AsyncLazy<IDMTEnvironment> DmtEnv { get; set; }

        public IList<HUB_Documento> HUB_DocumentoList { get; private set; }

        public IList<HUB_StatoDocumento> HUB_StatoDocumentoList { get; private set; }

        public IList<TipoOggetto> TipoOggettoList { get; private set; }

        public IList<HUB_SezionaleVendite> SezionaleList { get; private set; }

        /// <summary>
        /// Il documento della riga con il fuoco; null se la riga non è un documento.
        /// </summary>
        public virtual HUB_Documento SelectedItem { get; set; }

        /// <summary>
        /// Le righe selezionate nella griglia (documenti).
        /// </summary>
        public IList SelectedRows { get; set; }

        public async Task RefreshAsync()
        {
            _dbContextUowDocumenti = DbContextUnitOfWorkFactory();
            int idAzienda = (await DmtEnv.Value).Get<Azienda>("AziendaCorrente").ID;
            await _dbContextUowDocumenti.DbContext.HUB_Documento
                .Where(d => d.IDAzienda == idAzienda && d.IDTipoTrasferimento == TipoTrasferimento_Ricezione)
                .Include(d => d.Oggetto).Include(d => d.Dati).Include(d => d.DocExchange)
                .LoadAsync();
            HUB_DocumentoList = _dbContextUowDocumenti.DbContext.HUB_Documento.Local.ToBindingList();
            OnReload("HUB_DocumentoList");
        }

        public async Task RefreshHUBStatoDocumentoListAsync()
        {
            _dbContextUowStati = DbContextUnitOfWorkFactory();
            await _dbContextUowStati.DbContext.HUB_StatoDocumento.LoadAsync();
            HUB_StatoDocumentoList = _dbContextUowStati.DbContext.HUB_StatoDocumento.Local.OrderBy(s => s.ID).ToList();
            OnReload("HUB_StatoDocumento");
        }

        public async Task RefreshTipoOggettoListAsync()
        {
            _dbContextUowTipiOggetto = DbContextUnitOfWorkFactory();
            await _dbContextUowTipiOggetto.DbContext.TipoOggetto.LoadAsync();
            TipoOggettoList = _dbContextUowTipiOggetto.DbContext.TipoOggetto.Local.ToBindingList();
            OnReload("TipoOggetto");
        }

        public async Task RefreshSezionaleListAsync()
        {
            _dbContextUowSezionali = DbContextUnitOfWorkFactory();
            int idAzienda = (await DmtEnv.Value).Get<Azienda>("AziendaCorrente").ID;
            await _dbContextUowSezionali.DbContext.HUB_SezionaleVendite.Where(s => s.Azienda == idAzienda).LoadAsync();
            SezionaleList = _dbContextUowSezionali.DbContext.HUB_SezionaleVendite.Local.ToBindingList();
            OnReload("Sezionale");
        }

        /// <summary>
        /// Segna come condiviso il documento con quell'HubID e lo salva.
        /// </summary>
        public void SetDocumentoACondiviso(Guid? hubId)
        {
            var documento = HUB_DocumentoList?.FirstOrDefault(d => d.HubID == hubId);
            if (documento == null) return;
            documento.Condiviso = true;
            _dbContextUowDocumenti.DbContext.SaveChanges();
        }

        public void AcquisisciDocumenti() { OnExecuteAction("AcquisisciDocumenti", false); }

        /// <summary>
        /// Nessuna azione è registrata per l'importazione di tutti i documenti: il comando resta
        /// disabilitato.
        /// </summary>
        public void ImportaDocumenti() { }

        public bool CanImportaDocumenti() { return false; }

        public void Aggiorna() { OnExecuteAction("Aggiorna", false); }

        public void ConfermaDocumenti() { OnExecuteAction("ConfermaDocumenti", true); }

        public void VerificaCredenziali() { OnExecuteAction("VerificaCredenziali", false); }

        public void MappaturaDatiASW() { OnExecuteAction("MappaturaDatiASW", false); }

        public void Pianifica() { OnExecuteAction("Pianifica", false); }

        public void LeggiDatiAzienda() { OnExecuteAction("LeggiDatiAzienda", false); }

        public void InviaDocumenti() { OnExecuteAction("InviaDocumenti", false); }

        public void ApriConsole() { ApriConsoleB2B?.Invoke(this, EventArgs.Empty); }

        public void ConfermaDocumento() { OnExecuteDocumentsAction("ConfermaDocumento"); }

        public bool CanConfermaDocumento() { return SelectedItem != null; }

        /// <summary>
        /// Accetta e rifiuta valgono per le aziende PA: la finestra principale li abilita secondo
        /// la configurazione, qui non hanno condizioni proprie.
        /// </summary>
        public void AccettaDocumento() { OnExecuteDocumentsAction("AccettaDocumento"); }

        public void RifiutaDocumento() { OnExecuteDocumentsAction("RifiutaDocumento"); }

        public void ImportatoDocumento() { OnExecuteDocumentsAction("ImportatoDocumento"); }

        public bool CanImportatoDocumento() { return SelectedItem != null; }

        public void EliminaDocumento() { OnExecuteDocumentsAction("EliminaDocumento"); }

        public bool CanEliminaDocumento() { return SelectedItem != null; }

        public void AzzeraStatoDocumento() { OnExecuteDocumentsAction("AzzeraStatoDocumento"); }

        public bool CanAzzeraStatoDocumento() { return SelectedItem != null; }

        public void ArchiviaCCTDocumento() { OnExecuteDocumentsAction("ArchiviaCCTDocumento"); }

        public bool CanArchiviaCCTDocumento() { return SelectedItem != null; }

        public void Anteprima() { OnExecuteDocumentAction("Anteprima"); }

        public bool CanAnteprima() { return SelectedItem != null; }

        public void AnteprimaASW() { OnExecuteDocumentAction("AnteprimaASW"); }

        public bool CanAnteprimaASW() { return SelectedItem != null; }

        public void AnteprimaASWPDF() { OnExecuteDocumentAction("AnteprimaASWPDF"); }

        public bool CanAnteprimaASWPDF() { return SelectedItem != null; }

        public void CondividiDocumento() { CondividiDocumentoConConsulente?.Invoke(this, EventArgs.Empty); }

        public bool CanCondividiDocumento() { return SelectedItem != null; }

        public void EseguiGestione() { RichiestaEseguiGestione?.Invoke(this, EventArgs.Empty); }

        public bool CanEseguiGestione() { return SelectedItem != null; }

        public void EseguiGestioneDorriNexAnagrafiche() { RichiestaEseguiGestioneDorriNexAnagrafiche?.Invoke(this, EventArgs.Empty); }

        /// <summary>
        /// Le azioni che cambiano i documenti fanno ricaricare la lista.
        /// </summary>
        [EventSubscription("topic://ActionService/ExecuteCompleted", typeof(OnPublisher))]
        public void OnActionExecuteCompleted(object sender, ExecuteActionCompletedEventArgs args)
        {
            if (args.ActionName == "AggiornaAction"
                || args.ActionName == "AcquisisciDocumentiFormService"
                || args.ActionName == "InviaDocumentiFormService")
            {
                DocumentDataChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected void OnSelectedItemChanged()
        {
            this.RaiseCanExecuteChanged(x => x.ConfermaDocumento());
            this.RaiseCanExecuteChanged(x => x.ImportatoDocumento());
            this.RaiseCanExecuteChanged(x => x.EliminaDocumento());
            this.RaiseCanExecuteChanged(x => x.AzzeraStatoDocumento());
            this.RaiseCanExecuteChanged(x => x.ArchiviaCCTDocumento());
            this.RaiseCanExecuteChanged(x => x.Anteprima());
            this.RaiseCanExecuteChanged(x => x.AnteprimaASW());
            this.RaiseCanExecuteChanged(x => x.AnteprimaASWPDF());
            this.RaiseCanExecuteChanged(x => x.EseguiGestione());
            if (SelectedItem != null)
                SelectedItemChanged?.Invoke(this, new SelectedItemChangedEventArgs(SelectedItem.ID));
        }

        protected virtual void OnReload(params string[] tags)
        {
            Reload?.Invoke(this, new ReloadEventArgs(tags));
        }

        private void OnExecuteAction(string actionName, bool async)
        {
            _logger.Trace("{0}|{1}", "OnExecuteAction", actionName);
            ExecuteAction?.Invoke(this, new ExecuteActionEventArgs(actionName, async));
        }

        /// <summary>
        /// Le anteprime valgono per il solo documento selezionato.
        /// </summary>
        private void OnExecuteDocumentAction(string actionName)
        {
            _logger.Trace("{0}|{1}", "OnExecuteDocumentAction", actionName);
            if (SelectedItem != null)
                ExecuteDocumentAction?.Invoke(this, new ExecuteActionEventArgs<Guid>(actionName, true, SelectedItem.ID));
        }

        /// <summary>
        /// Con più righe selezionate l'azione va a ciascuna, altrimenti al documento selezionato.
        /// </summary>
        private void OnExecuteDocumentsAction(string actionName)
        {
            _logger.Trace("{0}|{1}", "OnExecuteDocumentsAction", actionName);
            var documenti = (SelectedRows ?? new ArrayList()).OfType<HUB_Documento>().Select(d => d.ID).ToList();
            if (documenti.Count == 0 && SelectedItem != null)
                documenti.Add(SelectedItem.ID);
            if (documenti.Count > 0)
                ExecuteDocumentsAction?.Invoke(this, new ExecuteActionEventArgs<List<Guid>>(actionName, true, documenti));
        }
    }
}
