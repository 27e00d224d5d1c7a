/*
 * Drives the form that maps VAT codes to the EFattura dialect. The constructor takes the view
 * model, subscribes to its menu events and registers the presenter and view model with the event
 * broker. On load both the code mapping and the dialect list are refreshed, and reload requests
 * carrying either of two tags rebind the grids. Saving inserts new HUB_Mappatura rows and updates
 * existing ones in one context, then closes with OK. A dialect download builds a job through a
 * chain of factories; the job's completion event binds the received codes and replaces the stored
 * HUB_Dialetto data with a newly serialized copy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Appccelerate.EventBroker;
using Appccelerate.EventBroker.Handlers;
using DevExpress.XtraEditors;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziEFattura;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.Jobs;
using Lorbemex.OBRAZO.DorriNex.UI.Event;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using NLog;
using SeltaRen.View;
using SeltaRen.ViewModel;
using SeltaRen.Service;
using System.Windows.Forms;
using Lorbemex.OBRAZO.DorriNex.Service;
using System.Data.Entity;
using SeltaRen.Event;

namespace SeltaRen.Presenter
{
    public class MappaturaDatiPresenter
    {
        private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Used for database contexts. The serializer in the download handler comes from the public
        /// ServiceFactory property instead, which the constructor does not set.
        /// </summary>
        private ServiceFactory _serviceFactory;
        private MappaturaDatiViewModel _viewModel;
        private Func<IEFatturaDownloader, IDownloadDialectJob> _downloadDialectJobFactory;
        /// <summary>
        /// Awaited only when a dialect download starts, to read the service URI.
        /// </summary>
        private AsyncLazy<ITSHubConfiguration> _configuration;

        /// <summary>
        /// EFatturaDownloaderFactory, EFatturaWebServiceFactory and AuthenticationInfo are left
        /// null by the constructor and invoked during the dialect download, so they must be
        /// assigned before it runs. If one is missing, the exception is caught and shown as the
        /// credentials warning.
        /// </summary>
        public Func<IEFatturaWebService, IEFatturaDownloader> EFatturaDownloaderFactory { get; set; }
        public ServiceFactory ServiceFactory { get; set; }
        public Func<string, IEFatturaWebService> EFatturaWebServiceFactory { get; set; }
        /// <summary>
        /// Reaches its broker topic only after eventbroker.Register(this), and is raised through
        /// OnShowMessageBox.
        /// </summary>
        [EventPublication("topic://MainView/ShowDialog")]
        public event EventHandler<ShowMessageBoxEventArgs> ShowDialogBox;
        public event EventHandler<ExecuteActionEventArgs> ExecuteAction;
        public AsyncLazy<IAuthenticationInfoProvider> AuthenticationInfo { get; set; }
        public Func<XtraUserControl, ILoadingService> WaitingServiceFactory { get; set; }

        [EventPublication("topic://ContainerForm/CloseForm")]
        public event EventHandler<ContainerFormCloseFormEventArgs> CloseForm;

        public MappaturaDatiView View { get; private set; }

        /// <summary>
        /// Maps a reload tag to its rebinding. Two tags are registered: one for the code mapping
        /// grids and one for the dialect grid.
        /// </summary>
        private Dictionary<string, Action> _reloadActions = new Dictionary<string, Action>();

        public MappaturaDatiPresenter(MappaturaDatiView view, IEventBroker eventbroker, ServiceFactory serviceFactory, AsyncLazy<ITSHubConfiguration> configuration
            , Func<IEFatturaDownloader, IDownloadDialectJob> downloadDialectJobFactory
            , Func<XtraUserControl, ILoadingService> waitingServiceFactory)
        {
            WaitingServiceFactory = waitingServiceFactory;

            View = view;
            _viewModel = view.ViewModel;
            _configuration = configuration;

            _serviceFactory = serviceFactory;
            _downloadDialectJobFactory = downloadDialectJobFactory;

            // Loading waits for the view's Load event instead of running in the constructor.
            View.Load += View_Load;

            // voci di menù di questa finestra
            _viewModel.Chiudi += _viewModel_Chiudi;
            _viewModel.Reload += _viewModel_Reload;
            _viewModel.ScaricaDialetto += _viewModel_ScaricaDialetto;
            _viewModel.SalvaMappatura += _viewModel_SalvaMappatura;
            _viewModel.DialettoAssente += _viewModel_DialettoAssente;

            _reloadActions.Add("HubMappaturaCodiciIva", () => ReloadHubMappaturaCodiciIva());
            _reloadActions.Add("HubMappaturaDialettoIva", () => ReloadHubMappaturaDialettoIva());

            // Registration comes after all handlers and reload actions are wired, so broker events
            // that arrive after it find them in place.
            eventbroker.Register(this);
            eventbroker.Register(_viewModel);
        }

        /// <summary>
        /// Purely informational box: it gets DialogResult.None, and no result is read back.
        /// </summary>
        private void _viewModel_DialettoAssente(object sender, EventArgs e)
        {
            string message = "Il dialetto EFattura non è mai stato scaricato. Prima di effettuare la mappatura provvedere al suo scaricamento";
            DialogResult dl = DialogResult.None;
            ShowMessageBoxEventArgs args = new ShowMessageBoxEventArgs(View, MessageType.Information, "Dialetto non aggiornato", message, dl);
            OnShowMessageBox(args);
        }

        #region Gestione DialettoIva
        
        /// <summary>
        /// Binds the dialect grid to the view model's stored list. The download completion handler
        /// later replaces this DataSource with the newly downloaded codes.
        /// </summary>
        private void ReloadHubMappaturaDialettoIva()
        {
            View.BindingSourceDCodiceIva.DataSource = _viewModel.DialettoIva;
        }
        
        /// <summary>
        /// Async void: an exception from SaveChangesAsync is shown to the user and the form stays
        /// open.
        /// </summary>
        private async void _viewModel_SalvaMappatura(object sender, EventArgs e)
        {
            try
            {
                // Each save gets a new context, which the using block disposes whether or not the
                // save succeeds.
                using (_serviceFactory.CreateService(out IDbContextFactory<DorriNexDbContext> _dbContextUow))
                {
                    // Rows with ID 0 are new, and they are inserted only if ValoreCodice is not
                    // empty. For example, among {ID 0, "22"}, {ID 0, ""} and {ID 5, "10"}, the
                    // first is inserted, the second is dropped and the third is updated below.
                    _dbContextUow.DbContext.HUB_Mappatura.AddRange(_viewModel.HubMappaturaCodiciIva.Where(m => m.ID == 0 && !string.IsNullOrEmpty(m.ValoreCodice)).ToList());

                    // Rows with a non-zero ID are attached and marked Modified, so all their
                    // columns are written, even when ValoreCodice has been cleared.
                    _viewModel.HubMappaturaCodiciIva.Where(m => m.ID != 0).ToList().ForEach(m =>
                    {
                        _dbContextUow.DbContext.HUB_Mappatura.Attach(m);
                        _dbContextUow.DbContext.Entry(m).State = System.Data.Entity.EntityState.Modified;
                    });

                    // Inserts and updates go out in one SaveChangesAsync call, so Entity Framework
                    // applies them together.
                    await _dbContextUow.DbContext.SaveChangesAsync();
                }

                OnCloseForm(new ContainerFormCloseFormEventArgs(true, DialogResult.OK));
            }
            catch (Exception ex)
            {
                string message = "Si è verificato un errore in fase di salvataggio della mappatura.";
                DialogResult dl = DialogResult.None;
                ShowMessageBoxEventArgs args = new ShowMessageBoxEventArgs(View, MessageType.Error, "Errore", message, dl);
                OnShowMessageBox(args);

                _logger.Error(ex, "Errore in fase di salvataggio della mappatura.");
            }
        }

        /// <summary>
        /// Rebinds both mapping grids to the view model's current lists.
        /// </summary>
        private void ReloadHubMappaturaCodiciIva()
        {
            View.BindingSourceHubMappaturaIva.DataSource = _viewModel.HubMappaturaCodiciIva;
            View.BindingSourceCodiciIva.DataSource = _viewModel.CodiciIva;
        }

        /// <summary>
        /// Async void handler: the loading indicator covers the whole chain, and the using block
        /// releases it even on failure.
        /// </summary>
        private async void _viewModel_ScaricaDialetto(object sender, EventArgs e)
        {
            var wService = WaitingServiceFactory(View);

            using (wService.Enter("Download dialetto EFattura in corso...", true))
            {
                IDownloadDialectJob downloadDialectJob = null;

                try
                {
                    // recupero la URI del servizio
                    var EFatturaServiceUri = (await _configuration).EFatturaServiceUri;
                    // recupero il web service di EFattura
                    IEFatturaWebService eFatturaWebService = EFatturaWebServiceFactory(EFatturaServiceUri);
                    // recupero il downloader di EFattura
                    IEFatturaDownloader eFatturaDownloader = EFatturaDownloaderFactory(eFatturaWebService);
                    
                    downloadDialectJob = _downloadDialectJobFactory(eFatturaDownloader);
                    // The completion handler is attached before DoWorkAsync starts, so a
                    // completion raised while the work runs reaches it.
                    downloadDialectJob.DownloadDialectCompleted += DownloadDialectJob_DownloadDialectCompleted;

                    // Authentication info is resolved only here. A failure here, in the
                    // configuration or in any factory, lands in the same catch and shows the
                    // credentials warning.
                    await downloadDialectJob.DoWorkAsync((await AuthenticationInfo).Info, null);
                }
                catch (Exception ex)
                {
                    string message = "Errore in fase di lettura dei dati dell'azienda.\n" +
                                  "Verificare le credenziali inserite e riprovare.";
                    DialogResult dl = DialogResult.None;

                    ShowMessageBoxEventArgs args = new ShowMessageBoxEventArgs(View, MessageType.Warning, "Errore autenticazione", message, dl);
                    OnShowMessageBox(args);
                    _logger.Warn(ex, "Errore di autenticazione.");
                }
             
            }
        }

        /// <summary>
        /// Copies the delegate to a local first, so an unsubscribe between the null check and the
        /// call cannot leave a null to invoke.
        /// </summary>
        protected virtual void OnExecuteAction(ExecuteActionEventArgs args)
        {
            EventHandler<ExecuteActionEventArgs> handler = ExecuteAction;
            if (handler != null)
            {
                handler(this, args);
            }
        }

        /// <summary>
        /// Publishes on the broker's ShowDialog topic; with no subscriber the call does nothing.
        /// </summary>
        protected virtual void OnShowMessageBox(ShowMessageBoxEventArgs e)
        {
            _logger.Trace("Inizio di {0}", nameof(OnShowMessageBox));
            ShowDialogBox?.Invoke(this, e);
            _logger.Trace("Fine di {0}", nameof(OnShowMessageBox));
        }

        #region DownloadDialectJob

        /// <summary>
        /// Async void completion handler. When Dialetto is null, as with the error form of the
        /// event args, nothing happens and Error is not shown. Otherwise the downloaded codes are
        /// bound to the grid first and then stored.
        /// </summary>
        private async void DownloadDialectJob_DownloadDialectCompleted(object sender, DialectDownloadedEventArgs e)
        {
            if (e.Dialetto != null)
            {
                // Projects each dialect code into a local CodiceIva for display. This list is
                // separate from the one serialized below, though both come from the same
                // projection.
                View.BindingSourceDCodiceIva.DataSource = e.Dialetto.Dialetto.CodiciIVA.Select(c => new CodiceIva
                {
                    Codice = c.Codice,
                    Descrizione = c.Descrizione,
                    DescrizioneCompleta = c.DescrizioneCompleta,
                    Natura = c.Natura
                }).ToList();

                using (_serviceFactory.CreateService(out IDbContextFactory<DorriNexDbContext> _dbContextUow))
                {
                    // Loads every stored HUB_Dialetto row and marks it for deletion, so the save
                    // replaces the stored dialect with the row added below.
                    var dialetto = _dbContextUow.DbContext.HUB_Dialetto.ToList();
                    _dbContextUow.DbContext.HUB_Dialetto.RemoveRange(dialetto);

                    var dialettoNew = new HUB_Dialetto();
                    // Without version data, the new row keeps the default values of Versione,
                    // ValidoDa and ValidoA.
                    if (e.Dialetto.Versione != null)
                    {
                        dialettoNew.Versione = e.Dialetto.Versione.Versione;
                        dialettoNew.ValidoA = e.Dialetto.Versione.ValidoA;
                        dialettoNew.ValidoDa = e.Dialetto.Versione.ValidoDa;
                    }

                    // Taken from the ServiceFactory property rather than _serviceFactory, and not
                    // disposed here.
                    ServiceFactory.CreateService(out IXmlSerializerService<List<CodiceIva>> serializer);

                    var codici = e.Dialetto.Dialetto.CodiciIVA.Select(c => new CodiceIva
                    {
                        Codice = c.Codice,
                        Descrizione = c.Descrizione,
                        DescrizioneCompleta = c.DescrizioneCompleta,
                        Natura = c.Natura
                    }).ToList();

                    // The whole list of codes is stored serialized in the single CodiciIva field
                    // of the new row, not as separate rows.
                    dialettoNew.CodiciIva = serializer.Serialize(codici);

                    _dbContextUow.DbContext.HUB_Dialetto.Add(dialettoNew);

                    // Deletions and the insert go out in one SaveChangesAsync call, so the old
                    // rows are removed and the new one is added together.
                    await _dbContextUow.DbContext.SaveChangesAsync();
                }
            }
        }


        #endregion
        #endregion
        #region menù azienda

        /// <summary>
        /// Runs the action for each tag in order. An unregistered tag makes the dictionary indexer
        /// throw KeyNotFoundException, and any tags after it are not processed.
        /// </summary>
        private void _viewModel_Reload(object sender, ReloadEventArgs e)
        {
            _logger.Trace("Inizio di {0}", nameof(_viewModel_Reload));
            foreach (var tag in e.Tags)
            {
                _logger.Debug("Invocazione dell'azione associata al tag {0}", tag);

                _reloadActions[tag]();
            }
            _logger.Trace("Fine di {0}", nameof(_viewModel_Reload));
        }

        #endregion

        /// <summary>
        /// Refreshes the code mapping first and then the dialect. If the first refresh throws, the
        /// second is skipped and a single error box is shown.
        /// </summary>
        private async void View_Load(object sender, EventArgs e)
        {
            _logger.Trace("Inizio di {0}", nameof(View_Load));
            try
            {
                await _viewModel.RefreshMappaturaCodiciIva();
                await _viewModel.RefreshMappaturaDialettoIva();
            }
            catch (Exception ex)
            {
                string message = "Si è verificato un errore in fase di caricamento dei dati.";
                DialogResult dl = DialogResult.None;
                ShowMessageBoxEventArgs args = new ShowMessageBoxEventArgs(View, MessageType.Error, "Errore", message, dl);
                OnShowMessageBox(args);

                _logger.Error(ex, "Errore in fase di caricamento dei dati.");
            }
            _logger.Trace("Fine di {0}", nameof(View_Load));
        }

        #region Conferma e Chiudi
        
        /// <summary>
        /// Closes the form with Cancel without writing anything.
        /// </summary>
        private void _viewModel_Chiudi(object sender, EventArgs e)
        {
            _logger.Trace("Inizio di {0}", nameof(_viewModel_Chiudi));
            OnCloseForm(new ContainerFormCloseFormEventArgs(true, DialogResult.Cancel));
            _logger.Trace("Fine di {0}", nameof(_viewModel_Chiudi));
        }

        /// <summary>
        /// Uses a null-conditional invoke, so with no subscriber the close request does nothing.
        /// </summary>
        protected virtual void OnCloseForm(ContainerFormCloseFormEventArgs e)
        {
            _logger.Trace("Inizio di {0}", nameof(OnCloseForm));
            CloseForm?.Invoke(this, e);
            _logger.Trace("Fine di {0}", nameof(OnCloseForm));
        }

        #endregion
    }
}
