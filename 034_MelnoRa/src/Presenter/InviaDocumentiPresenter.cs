/*
 * Lets the user pick XML or p7m purchase documents from disk, lists them in a grid and sends them
 * to the hub through an IInviaDocumentiJob. The browse handler adds one XMLFile per chosen file to
 * the grid's BindingSource. The send handler builds a hub web service, a hub and a job from
 * injected factories that share one db context. It passes the file path of every row, the current
 * company id and the authentication info, then closes the form. The grid layout is restored from
 * the registry when the view loads and saved just before a close request is published, and
 * failures are shown through a ShowDialog broker event and logged.
 */
using Appccelerate.EventBroker;
using Appccelerate.EventBroker.Handlers;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Lorbemex.OBRAZO.Gestori.AppSettings;
using Lorbemex.OBRAZO.DorriNex;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziHub;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.Jobs;
using Lorbemex.OBRAZO.DorriNex.UI.Event;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using NLog;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MelnoRa.View;
using MelnoRa.ViewModel;

namespace MelnoRa.Presenter
{
    /// <summary>
    /// Holds the injected factories and lazy values for the send; only ObrazoEnv is assigned from
    /// outside after construction.
    /// </summary>
    public class InviaDocumentiPresenter
    {
        private static NLog.ILogger _logger = NLog.LogManager.GetCurrentClassLogger();

        private AsyncLazy<IAuthenticationInfoProvider> _authenticationInfo;
        private AsyncLazy<IDMTEnvironment> _obrazoEnv;
        private AsyncLazy<ITSHubConfiguration> _configuration;
        private InviaDocumentiViewModel _viewModel;
        /// <summary>
        /// The three factories are used in a chain: URL to web service, web service plus db context
        /// to hub, hub plus db context to job.
        /// </summary>
        private Func<IHub, DorriNexDbContext, IInviaDocumentiJob> _inviaDocumentiJobFactory;
        private Func<IHubWebService, DorriNexDbContext, IHub> _hubFactory;
        private Func<String, IHubWebService> _hubWebServiceFactory;
        /// <summary>
        /// Creates the loading overlay for a given control; the send handler passes the view so the
        /// overlay covers it while the job runs.
        /// </summary>
        private Func<XtraUserControl, ILoadingService> _waitingServiceFactory;
        private GridControl _gridControl;
        private ServiceFactory _serviceFactory;

        public InviaDocumentiPresenter(AsyncLazy<IAuthenticationInfoProvider> authenticationInfo, AsyncLazy<ITSHubConfiguration> configuration, AsyncLazy<IDMTEnvironment> obrazoEnv,
            InviaDocumentiView view, Func<IHubWebService, DorriNexDbContext, IHub> hubFactory, Func<String, IHubWebService> hubWebServiceFactory,
            IEventBroker eventbroker, Func<IHub, DorriNexDbContext, IInviaDocumentiJob> inviaDocumentiJobFactory, ServiceFactory serviceFactory, Func<XtraUserControl, ILoadingService> waitingServiceFactory)
        {

            View = view;
            _authenticationInfo = authenticationInfo;
            _obrazoEnv = obrazoEnv;
            _inviaDocumentiJobFactory = inviaDocumentiJobFactory;
            _configuration = configuration;
            _gridControl = view.GridControl;
            _hubFactory = hubFactory;
           
            _serviceFactory = serviceFactory;
            _viewModel = view.ViewModel;
            _hubWebServiceFactory = hubWebServiceFactory;
             _waitingServiceFactory = waitingServiceFactory;

            View.Load += View_Load;
            _viewModel.InviaDocumenti += _viewModel_InviaDocumenti;
            _viewModel.SfogliaDocumenti += _viewModel_SfogliaDocumenti;
            _viewModel.Chiudi += _viewModel_Chiudi;

            // Registering this presenter with the broker connects both the ShowDialogBox and
            // CloseForm publications to their topics.
            eventbroker.Register(this);
        }

        [EventPublication("topic://MainView/ShowDialog")]
        public event EventHandler<ShowMessageBoxEventArgs> ShowDialogBox;
        [EventPublication("topic://ContainerForm/CloseForm")]
        public event EventHandler<ContainerFormCloseFormEventArgs> CloseForm;

        public InviaDocumentiView View { get; private set; }

        /// <summary>
        /// The grid layout is saved only when CloseForm has a subscriber, and before the event is
        /// raised.
        /// </summary>
        protected virtual void OnCloseForm(ContainerFormCloseFormEventArgs e)
        {

            var closeForm = CloseForm;

            if (closeForm != null)
            {
                SaveGridSettings();
                closeForm(this, e);
            }
        }

        private void SaveGridSettings()
        {
            // The registry location is the product name from the executing assembly's
            // AssemblyProductAttribute together with MELNORA; View_Load builds the same path, so
            // both must stay the same for a saved layout to be found again.
            string applicationName = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyProductAttribute), false)).Product; var registryInfo = new RegistryInfo(applicationName, "MELNORA");
            // The key is the settings path followed by a backslash and the grid control's Name,
            // giving each grid its own layout entry.
            _gridControl.MainView.SaveLayoutToRegistry(string.Format("{0}\\{1}", registryInfo.ApplicationSettingsPath, _gridControl.Name));
        }

        protected virtual void OnShowMessageBox(ShowMessageBoxEventArgs e)
        {
            _logger.Trace("Inizio di {0}", "OnShowMessageBox");
            var showDialogBox = ShowDialogBox;

            if (showDialogBox != null)
                ShowDialogBox(this, e);
            _logger.Trace("Fine di {0}", "OnShowMessageBox");
        }

        /// <summary>
        /// Closing without sending reports Cancel to the container form.
        /// </summary>
        private void _viewModel_Chiudi(object sender, EventArgs e)
        {
            OnCloseForm(new ContainerFormCloseFormEventArgs(true, DialogResult.Cancel));
        }

        /// <summary>
        /// The db context is shared by the hub and the job and is disposed only after the job
        /// completes; the loading overlay is nested inside it and ends first. Nothing here cancels
        /// the CancellationTokenSource, so the job runs to its end or until it throws.
        /// </summary>
        private async void _viewModel_InviaDocumenti(object sender, EventArgs e)
        {
            try
            {
                var wService = _waitingServiceFactory(View);
                IDbContextFactory<DorriNexDbContext> dbContextFactory;
                using (_serviceFactory.CreateService<IDbContextFactory<DorriNexDbContext>>(out dbContextFactory))
                {
                    using (wService.Enter("Invio dei documenti di acquisto in corso...", true))
                    {
                        String hubUrl = (await _configuration.Value).HubServiceUri;

                        IHubWebService hubWebService = _hubWebServiceFactory(hubUrl);
                        IHub hub = _hubFactory(hubWebService, dbContextFactory.DbContext);

                        IInviaDocumentiJob job = _inviaDocumentiJobFactory(hub, dbContextFactory.DbContext);
                        // Every row in the grid is sent, not only the rows the user highlighted,
                        // because GetSelectedItemsFromGrid selects all rows first.
                        List<String> xmls = GetSelectedItemsFromGrid();
                        var cts = new CancellationTokenSource();
                        // Reads the public ObrazoEnv property, not the _obrazoEnv field passed
                        // to the constructor, so that property must be set before a send.
                        var idAzienda = (await ObrazoEnv.Value).Get<Azienda>("AziendaCorrente").ID;

                        // Both lazy values are awaited inline; the job gets the provider's Info
                        // object, not the provider itself.
                        await job.DoWorkAsync((await _authenticationInfo.Value).Info, xmls, idAzienda, cts.Token);
                    }
                }

                // Reached only when the job finished without throwing, so an OK result means the
                // send completed.
                OnCloseForm(new ContainerFormCloseFormEventArgs(true, DialogResult.OK));
            }
            catch (Exception ex)
            {
                String message = string.Format("Errore in fase di invio dei documenti di acquisto.");
                DialogResult dl = DialogResult.None;
                // Any exception from the send, whatever its cause, shows this same warning titled
                // as a connection error with no button choice; the details go only to the log.
                ShowMessageBoxEventArgs args = new ShowMessageBoxEventArgs(View, MessageType.Warning, "Errore di connessione", message, dl);
                OnShowMessageBox(args);

                _logger.Warn(ex, "Errore durante l'invio dei documenti di acquisto.");
            }
        }

        /// <summary>
        /// The result of ShowDialog is not checked: when the dialog is cancelled FileNames is empty
        /// and nothing is added. Each browse appends to the rows already listed, and picking a file
        /// that is already listed adds a second row for the same path.
        /// </summary>
        private void _viewModel_SfogliaDocumenti(object sender, EventArgs e)
        {

            try
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = "File XML (*.xml;*.p7m)|*.xml;*.p7m";
                dialog.Multiselect = true;
                dialog.ShowDialog();
                BindingSource bindingSource = _gridControl.DataSource as BindingSource;

                if (dialog.FileNames.Length > 0)
                {
                    for (int i = 0; i < dialog.FileNames.Length; i++)
                    {
                        XMLFile xmlFile = new XMLFile();
                        // SafeFileNames holds the names without folders, in the same order as
                        // FileNames, so index i gives the name and the full path of the same file.
                        xmlFile.FileName = dialog.SafeFileNames[i];
                        xmlFile.FilePath = dialog.FileNames[i];

                        bindingSource.Add(xmlFile);


                    }
                }


            }
            catch (Exception ex)
            {
                String message = string.Format("Errore in fase di selezione documenti di acquisto.");
                DialogResult dl = DialogResult.None;
                ShowMessageBoxEventArgs args = new ShowMessageBoxEventArgs(View, MessageType.Warning, "Errore in fase di selezione documenti di acquisto.", message, dl);
                OnShowMessageBox(args);

                _logger.Warn(ex, "Errore in fase di selezione documenti di acquisto.");
            }
        }

        /// <summary>
        /// Selects every row of the main grid view, then reads each selected row back as IXMLFile
        /// and collects its FilePath. For example, after three files are added the three row
        /// handles give a list of three paths.
        /// </summary>
        private List<String> GetSelectedItemsFromGrid()
        {
            ((GridView)_gridControl.MainView).SelectAll();
            Int32[] selectedRowHandles = ((GridView)_gridControl.MainView).GetSelectedRows();

            List<String> result = new List<string>();

            foreach (int i in selectedRowHandles)
            {
                IXMLFile final = _gridControl.MainView.GetRow(i) as IXMLFile;

                result.Add(final.FilePath);
            }

            return result;
        }

        public AsyncLazy<IDMTEnvironment> ObrazoEnv { get; set; }

        /// <summary>
        /// Waits synchronously on the _obrazoEnv lazy, so the Load handler does not return until
        /// the environment is available.
        /// </summary>
        private void View_Load(object sender, EventArgs e)
        {
            var value = _obrazoEnv.Value;
            value.Wait();
            var env = value.Result;
           
            // The company name and VAT number from AnagraficaAziendaCorrente are shown together as
            // "denominazione - partitaIva".
            String denominazione = env.Get< Anagrafica>("AnagraficaAziendaCorrente").Descrizione;
            String partitaIva = env.Get<Anagrafica>("AnagraficaAziendaCorrente").PartitaIva;
            View.UfficioPrincipaleItem.Text = string.Format("{0} - {1}", denominazione, partitaIva);

            String applicationName = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyProductAttribute), false)).Product;
            var registryInfo = new RegistryInfo(applicationName, "MELNORA");


            try
            {
                // Any exception while restoring is ignored, leaving the grid with the layout it
                // already had.
                _gridControl.MainView.RestoreLayoutFromRegistry(string.Format("{0}\\{1}", registryInfo.ApplicationSettingsPath, _gridControl.Name));
            }
            catch { }
        }

        /// <summary>
        /// Row type for the grid; GetSelectedItemsFromGrid reads rows back with as IXMLFile, so
        /// every row added to the grid must implement that interface.
        /// </summary>
        public class XMLFile : IXMLFile
        {
            public String FileName { get; set; }
            public String FilePath { get; set; }

        }

        public interface IXMLFile
        {
            String FileName { get; set; }
            String FilePath { get; set; }
        }
    }
}
