using System;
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
using SeltaRen.Event;

namespace SeltaRen.ViewModel
{
    /// <summary>
    /// Rappresenta la lista dei documenti in uscita dell'azienda corrente e i comandi del ribbon. I
    /// comandi non eseguono nulla da sé: chiedono al presenter l'azione registrata con quel nome
    /// (ExecuteAction, ExecuteDocumentAction per il documento selezionato) o la gestione del documento.
    /// </summary>
    public class DocumentoViewModel
    {
        #region Static Fields

        private static NLog.ILogger _logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Tipo di trasferimento dei documenti in uscita (il valore che l'acquisizione scrive).
        /// </summary>
        private const int TipoTrasferimento_Invio = 1;

        #endregion Static Fields

        #region Private Fields

        /// <summary>
        /// Un contesto per lista: le liste restano legate al contesto che le ha caricate.
        /// </summary>
        IDbContextFactory<DorriNexDbContext> _dbContextUowDocumenti;
        IDbContextFactory<DorriNexDbContext> _dbContextUowStati;
        IDbContextFactory<DorriNexDbContext> _dbContextUowTipiOggetto;
        IDbContextFactory<DorriNexDbContext> _dbContextUowSezionali;

        #endregion Private Fields

        #region Public Events

        public event EventHandler<ReloadEventArgs> Reload;
        public event EventHandler<ExecuteActionEventArgs> ExecuteAction;
        public event EventHandler<ExecuteActionEventArgs<Guid>> ExecuteDocumentAction;
        public event EventHandler ApriConsoleB2B;
        public event EventHandler RichiestaEseguiGestione;
        public event EventHandler RichiestaEseguiGestioneDorriNexAnagrafiche;
        public event EventHandler Chiudi;

        /// <summary>
        /// La cronologia del documento segue la riga selezionata.
        /// </summary>
        [EventPublication("topic://Documento/SelectedItemChanged")]
        public event EventHandler<SelectedItemChangedEventArgs> SelectedItemChanged;

        /// <summary>
        /// Sincro è false mentre un'azione è in corso: la vista disabilita i pulsanti di
        /// sincronizzazione.
        /// </summary>
        [EventPublication("topic://MainView/SincronizzazioneStarted")]
        public event EventHandler<SincronizzazioneStartedEventArgs> SincronizzazioneStarted;

        /// <summary>
        /// I documenti sono cambiati: il presenter ricarica la lista.
        /// </summary>
        [EventPublication("topic://DocumentDataChanged")]
        public event EventHandler DocumentDataChanged;

        #endregion Public Events

        #region Public Properties

        public Func<IDbContextFactory<DorriNexDbContext>> DbContextUnitOfWorkFactory { get; set; }

        public AsyncLazy<IDMTEnvironment> DmtEnv { get; set; }

        public ServiceFactory ServiceFactory { get; set; }

        public IList<HUB_Documento> HUB_DocumentoList { get; private set; }

        public IList<HUB_StatoDocumento> HUB_StatoDocumentoList { get; private set; }

        public IList<TipoOggetto> TipoOggettoList { get; private set; }

        public IList<HUB_SezionaleVendite> SezionaleList { get; private set; }

        /// <summary>
        /// Il documento della riga con il fuoco; null se la riga non è un documento.
        /// </summary>
        public virtual HUB_Documento SelectedItem { get; set; }

        /// <summary>
        /// Vera mentre il presenter esegue un'azione.
        /// </summary>
        public virtual bool ElaborazioneInCorso { get; set; }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// I documenti in uscita dell'azienda corrente, con l'oggetto del gestionale, i suoi dati e il
        /// canale.
        /// </summary>
        public async Task RefreshAsync()
        {
            _dbContextUowDocumenti = DbContextUnitOfWorkFactory();
            int idAzienda = (await DmtEnv.Value).Get<Azienda>("AziendaCorrente").ID;
            await _dbContextUowDocumenti.DbContext.HUB_Documento
                .Where(d => d.IDAzienda == idAzienda && d.IDTipoTrasferimento == TipoTrasferimento_Invio)
                .Include(d => d.Oggetto).Include(d => d.Dati).Include(d => d.TipoCanale)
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
            // La lista è ordinabile: la sorgente della colonna la ordina per descrizione.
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

        public void Aggiorna() { OnExecuteAction("Aggiorna", false); }

        public void AcquisisciDocumenti() { OnExecuteAction("AcquisisciDocumenti", false); }

        public void Sincronizza() { OnExecuteAction("Sincronizza", true); }

        public void SincronizzaDocumento() { OnExecuteDocumentAction("SincronizzaDocumento"); }

        public bool CanSincronizzaDocumento() { return SelectedItem != null; }

        public void LeggiDatiAzienda() { OnExecuteAction("LeggiDatiAzienda", false); }

        public void VerificaCredenziali() { OnExecuteAction("VerificaCredenziali", false); }

        public void MappaturaDati() { OnExecuteAction("MappaturaDati", false); }

        public void MappaturaDatiASW() { OnExecuteAction("MappaturaDatiASW", false); }

        public void Pianifica() { OnExecuteAction("Pianifica", false); }

        public void ApriConsole() { ApriConsoleB2B?.Invoke(this, EventArgs.Empty); }

        public void EseguiGestione() { RichiestaEseguiGestione?.Invoke(this, EventArgs.Empty); }

        public bool CanEseguiGestione() { return SelectedItem != null; }

        public void EseguiGestioneDorriNexAnagrafiche() { RichiestaEseguiGestioneDorriNexAnagrafiche?.Invoke(this, EventArgs.Empty); }

        public void Anteprima() { OnExecuteDocumentAction("Anteprima"); }

        public bool CanAnteprima() { return SelectedItem != null; }

        public void AnteprimaASW() { OnExecuteDocumentAction("AnteprimaASW"); }

        public bool CanAnteprimaASW() { return SelectedItem != null; }

        public void AnteprimaASWPDF() { OnExecuteDocumentAction("AnteprimaASWPDF"); }

        public bool CanAnteprimaASWPDF() { return SelectedItem != null; }

        /// <summary>
        /// Nel ciclo attivo nessuna azione è registrata per azzerare lo stato o eliminare un
        /// documento: i due pulsanti restano disabilitati.
        /// </summary>
        public void AzzeraStato() { }

        public bool CanAzzeraStato() { return false; }

        public void Elimina() { }

        public bool CanElimina() { return false; }

        /// <summary>
        /// Le azioni che cambiano i documenti (acquisizione, sincronizzazione, aggiornamento) fanno
        /// ricaricare la lista.
        /// </summary>
        [EventSubscription("topic://ActionService/ExecuteCompleted", typeof(OnPublisher))]
        public void OnActionExecuteCompleted(object sender, ExecuteActionCompletedEventArgs args)
        {
            if (args.ActionName == "AggiornaAction"
                || args.ActionName == "AcquisisciDocumentiFormService"
                || args.ActionName == "SincronizzaAction"
                || args.ActionName == "SincronizzaDocumentoAction")
            {
                DocumentDataChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        #endregion Public Methods

        #region Protected Methods

        protected void OnSelectedItemChanged()
        {
            this.RaiseCanExecuteChanged(x => x.SincronizzaDocumento());
            this.RaiseCanExecuteChanged(x => x.EseguiGestione());
            this.RaiseCanExecuteChanged(x => x.Anteprima());
            this.RaiseCanExecuteChanged(x => x.AnteprimaASW());
            this.RaiseCanExecuteChanged(x => x.AnteprimaASWPDF());
            if (SelectedItem != null)
                SelectedItemChanged?.Invoke(this, new SelectedItemChangedEventArgs(SelectedItem.ID));
        }

        protected void OnElaborazioneInCorsoChanged()
        {
            SincronizzazioneStarted?.Invoke(this, new SincronizzazioneStartedEventArgs(!ElaborazioneInCorso));
        }

        protected virtual void OnReload(params string[] tags)
        {
            Reload?.Invoke(this, new ReloadEventArgs(tags));
        }

        #endregion Protected Methods

        #region Private Methods

        private void OnExecuteAction(string actionName, bool async)
        {
            _logger.Trace("{0}|{1}", "OnExecuteAction", actionName);
            ExecuteAction?.Invoke(this, new ExecuteActionEventArgs(actionName, async));
        }

        /// <summary>
        /// Le azioni sul documento sono asincrone e ricevono l'ID del documento selezionato.
        /// </summary>
        private void OnExecuteDocumentAction(string actionName)
        {
            _logger.Trace("{0}|{1}", "OnExecuteDocumentAction", actionName);
            ExecuteDocumentAction?.Invoke(this, new ExecuteActionEventArgs<Guid>(actionName, true, SelectedItem.ID));
        }

        #endregion Private Methods
    }
}
