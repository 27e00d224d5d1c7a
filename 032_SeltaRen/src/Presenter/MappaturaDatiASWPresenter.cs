/*
 * Drives a form that links VAT codes to ASW VAT entries through IDAswIva. The constructor takes
 * the view's view model, subscribes to its menu events and registers both objects with the event
 * broker, so the ShowDialog and CloseForm events reach their topics. On load the view model
 * refreshes the mapping, and reload requests route by tag through _reloadActions to rebind the
 * grids. Saving writes the edited rows through a fresh database context and then closes the form
 * with OK. The async handlers turn failures into message boxes instead of letting them escape.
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
    public class MappaturaDatiASWPresenter
    {
        private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();
        
        /// <summary>
        /// Used for the database context created on each save. It is distinct from the public
        /// ServiceFactory property, which the constructor does not set.
        /// </summary>
        private Lorbemex.OBRAZO.DorriNex.UI.Service.ServiceFactory _serviceFactory;
        private MappaturaDatiASWViewModel _viewModel;
        private Func<IEFatturaDownloader, IDownloadDialectJob> _downloadDialectJobFactory;
        /// <summary>
        /// Awaited only when a dialect download starts, to read the service URI.
        /// </summary>
        private AsyncLazy<ITSHubConfiguration> _configuration;

        /// <summary>
        /// Property-injected, like EFatturaWebServiceFactory and AuthenticationInfo: the
        /// constructor leaves all three null, but the dialect download invokes them, so they must
        /// be assigned before it runs. If one is missing, the exception is caught and shown as the
        /// credentials warning.
        /// </summary>
        public Func<IEFatturaWebService, IEFatturaDownloader> EFatturaDownloaderFactory { get; set; }
        public ServiceFactory ServiceFactory { get; set; }
        public Func<string, IEFatturaWebService> EFatturaWebServiceFactory { get; set; }
        /// <summary>
        /// Reaches its broker topic only after eventbroker.Register(this) in the constructor, and
        /// is raised through OnShowMessageBox.
        /// </summary>
        [EventPublication("topic://MainView/ShowDialog")]
        public event EventHandler<ShowMessageBoxEventArgs> ShowDialogBox;
        /// <summary>
        /// Has no EventPublication attribute, so only handlers attached directly to this event
        /// receive it.
        /// </summary>
        public event EventHandler<ExecuteActionEventArgs> ExecuteAction;
        public AsyncLazy<IAuthenticationInfoProvider> AuthenticationInfo { get; set; }
        public Func<XtraUserControl, ILoadingService> WaitingServiceFactory { get; set; }

        [EventPublication("topic://ContainerForm/CloseForm")]
        public event EventHandler<ContainerFormCloseFormEventArgs> CloseForm;

        public MappaturaDatiASWView View { get; private set; }

        /// <summary>
        /// Maps a reload tag to the rebinding it triggers. Here only "HubMappaturaCodiciIva" is
        /// registered.
        /// </summary>
        private Dictionary<string, Action> _reloadActions = new Dictionary<string, Action>();

        public MappaturaDatiASWPresenter(MappaturaDatiASWView view, IEventBroker eventbroker, ServiceFactory serviceFactory, AsyncLazy<ITSHubConfiguration> configuration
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

            // Registration comes after all handlers and reload actions are wired, so broker events
            // that arrive after it find them in place.
            eventbroker.Register(this);
            eventbroker.Register(_viewModel);
        }

        /// <summary>
        /// Runs when the view model reports that no dialect has been downloaded. The box is
        /// informational: it gets DialogResult.None, and no result is read back.
        /// </summary>
        private void _viewModel_DialettoAssente(object sender, EventArgs e)
        {
            string message = "Il dialetto EFattura non è mai stato scaricato. Prima di effettuare la mappatura provvedere al suo scaricamento";
            DialogResult dl = DialogResult.None;
            ShowMessageBoxEventArgs args = new ShowMessageBoxEventArgs(View, MessageType.Information, "Dialetto non aggiornato", message, dl);
            OnShowMessageBox(args);
        }

        /// <summary>
        /// Async void event handler: an exception from SaveChangesAsync is shown to the user and
        /// the form stays open.
        /// </summary>
        private async void _viewModel_SalvaMappatura(object sender, EventArgs e)
        {
            try
            {
                // Each save gets a new context. The using block disposes it after
                // SaveChangesAsync, whether or not the save succeeds.
                using (_serviceFactory.CreateService(out IDbContextFactory<DorriNexDbContext> _dbContextUow))
                {
                    // Only rows with IDAswIva above zero are attached and marked Modified, so
                    // every column of those rows is written. For example, with IDAswIva values 3,
                    // 0 and 7, only the first and last rows are saved.
                    _viewModel.CodiciIva.Where(m => m.IDAswIva > 0).ToList().ForEach(m =>
                    {
                        _dbContextUow.DbContext.Iva.Attach(m);
                    
                        _dbContextUow.DbContext.Entry(m).State = System.Data.Entity.EntityState.Modified;
                    });

                    await _dbContextUow.DbContext.SaveChangesAsync();
                }

                // The form closes with OK only after the save completes.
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
        /// Rebinds both grids to the view model's current lists whenever a Reload event carries
        /// this tag.
        /// </summary>
        private void ReloadHubMappaturaCodiciIva()
        {
            View.BindingSourceAswIva.DataSource = _viewModel.AswIva;
            View.BindingSourceCodiciIva.DataSource = _viewModel.CodiciIva;
        }

        /// <summary>
        /// Async void handler: the loading indicator stays up for the whole chain below, and the
        /// using block releases it even when the chain fails.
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
                    
                    // The job is built from the downloader. This presenter awaits only DoWorkAsync
                    // and attaches no handler to the job's events.
                    downloadDialectJob = _downloadDialectJobFactory(eFatturaDownloader);

                    // Authentication info is resolved only here. A failure here, in the
                    // configuration or in any factory, lands in the same catch and is shown as a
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

        protected virtual void OnShowMessageBox(ShowMessageBoxEventArgs e)
        {
            _logger.Trace("Inizio di {0}", nameof(OnShowMessageBox));
            ShowDialogBox?.Invoke(this, e);
            _logger.Trace("Fine di {0}", nameof(OnShowMessageBox));
        }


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
        /// Async void Load handler: it awaits the view model's refresh and turns any failure into
        /// an error box instead of an unhandled exception.
        /// </summary>
        private async void View_Load(object sender, EventArgs e)
        {
            _logger.Trace("Inizio di {0}", nameof(View_Load));
            try
            {
                await _viewModel.RefreshMappaturaCodiciIva();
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
