/*
 * Connects a document grid view to its view model. Grid focus and selection feed the view model's
 * selected item and rows, and tagged Reload requests rebind the grid and its lookups. Named action
 * services run when the view model asks for them. Sharing with the consultant first reads the
 * consultant's PartitaIva through a job whose completion callback stores it in a field, then runs
 * a share job for each document. Two handlers write context values to the registry and launch an
 * external program. The grid layout is restored from the registry in the constructor and saved
 * back through Chiudi.
 */
using Appccelerate.EventBroker;
using Appccelerate.EventBroker.Handlers;
using DevExpress.Data;
using DevExpress.Mvvm.POCO;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using Lorbemex.OBRAZO.Gestori.AppSettings;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziHub;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.Jobs;
using Lorbemex.OBRAZO.DorriNex.UI.Event;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using Microsoft.Win32;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MelnoRa.Event;
using MelnoRa.Service;
using MelnoRa.ViewModel;
using SeltaRen.ViewModel;
using DocumentoViewModel = MelnoRa.ViewModel.DocumentoViewModel;
using ILeggiDatiCommercialistiJob = SeltaRen.Service.ILeggiDatiCommercialistiJob;
using LetturaCommercialistiCompletedEventArgs = SeltaRen.Event.LetturaCommercialistiCompletedEventArgs;

namespace MelnoRa.Presenter
{
    /// <summary>
    /// Must be constructed after the view has built its grid, lookups and ViewModel, because the
    /// constructor reads each of them once and keeps the references.
    /// </summary>
    public class DocumentoPresenter
    {
        /// <summary>
        /// Awaited each time a service address is needed: AnagraficaServiceUri, HubServiceUri and
        /// PortaleUrl.
        /// </summary>
        private AsyncLazy<ITSHubConfiguration> _configuration;

        // Ref ViewModel
        private DocumentoViewModel _viewModel;

        /// <summary>
        /// Builds a new consultant-reading job for each sharing request, from an azienda downloader
        /// and the DbContext of the current service scope.
        /// </summary>
        private Func<IAziendaDownloader, DorriNexDbContext, ILeggiDatiCommercialistiJob>
            _datiCommercialistiJobFactory;

        /// <summary>
        /// The last step of the hub chain: URL to web service (_hubWebServiceFactory), web service
        /// to hub (_hubFactory), hub to share job.
        /// </summary>
        private Func<IHub, DorriNexDbContext, ICondividiDocumentoJob> _condividiDocumentoJobFactory;
        private Func<IHubWebService, DorriNexDbContext, IHub> _hubFactory;
        private Func<string, IHubWebService> _hubWebServiceFactory;
        /// <summary>
        /// Builds a waiting service bound to the view; each Enter scope shows its message until the
        /// using block ends.
        /// </summary>
        private Func<XtraUserControl, ILoadingService> _waitingServiceFactory;

        /// <summary>
        /// Maps the tags carried by the view model's Reload event to the refresh that rebinds the
        /// matching grid or lookup source.
        /// </summary>
        private Dictionary<string, Action> _reloadActions = new Dictionary<string, Action>();

        private DevExpress.XtraGrid.GridControl _gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView _gridView;
        private RepositoryItemLookUpEdit _sezionaleLookUp;
        private RepositoryItemLookUpEdit _statoDocumentoLookUp;
        private RepositoryItemLookUpEdit _tipoOggettoLookUp;
        private ServiceFactory _serviceFactory;
        /// <summary>
        /// Written only by LeggiDatiCommercialisti_LetturaCompleted and read by the sharing handler
        /// after the reading job returns; null means no consultant was received.
        /// </summary>
        private string _partitaIvaCommercialista;
        /// <summary>
        /// Supplies "Path", "IdUtente" and "UserName" to the registry-writing handlers.
        /// </summary>
        private IDMTSettings _Setting;
        private static NLog.Logger _logger = NLog.LogManager.GetCurrentClassLogger();

        public DocumentoPresenter(View.DocumentoView view, ServiceFactory serviceFactory, IEventBroker eventbroker,
            AsyncLazy<ITSHubConfiguration> configuration,
            Func<IAziendaDownloader, DorriNexDbContext, ILeggiDatiCommercialistiJob> datiCommercialistiJobFactory,
            Func<XtraUserControl, ILoadingService> waitingServiceFactory,
            Func<IHub, DorriNexDbContext, ICondividiDocumentoJob> condividiDocumentoJobFactory,
            Func<string, IHubWebService> hubWebServiceFactory,
            Func<IHubWebService, DorriNexDbContext, IHub> hubFactory,
            Lorbemex.OBRAZO.DorriNex.Configuration.IDMTSettings settings
            )
        {
            _logger.Trace("ctor");
            View = view;

            _condividiDocumentoJobFactory = condividiDocumentoJobFactory;
            _configuration = configuration;
            _datiCommercialistiJobFactory = datiCommercialistiJobFactory;
            _hubFactory = hubFactory;

            _gridControl = View.Grid;
            _gridView = View.Grid_View;
            _serviceFactory = serviceFactory;
            _sezionaleLookUp = View.SezionaleLookUp;
            _statoDocumentoLookUp = View.StatoDocumentoLookUp;
            _tipoOggettoLookUp = View.TipoOggettoLookUp;
            _viewModel = view.ViewModel;
            _waitingServiceFactory = waitingServiceFactory;
            _hubWebServiceFactory = hubWebServiceFactory;
            _Setting=settings;

            // The first Load of the grid triggers the initial refresh of all lookup lists and then
            // of the documents.
            _gridControl.Load += gridControl_Load;

            _viewModel.Reload += ViewModel_Reload;

            // Agganci
            ((ColumnView)_gridControl.MainView).FocusedRowObjectChanged += gridView_FocusedRowObjectChanged;
            ((ColumnView)_gridControl.MainView).SelectionChanged += gridView_SelectionChanged;

            _viewModel.ExecuteAction += ViewModel_ExecuteAction;
            _viewModel.ExecuteDocumentAction += ViewModel_ExecuteDocumentAction;
            _viewModel.ExecuteDocumentsAction += ViewModel_ExecuteDocumentsAction;
            _viewModel.ApriConsoleB2B += _viewModel_ApriConsoleB2B;

            _viewModel.CondividiDocumentoConConsulente += _viewModel_CondividiDocumentoConConsulente;
            _viewModel.RichiestaEseguiGestione += _viewModel_RichiestaEseguiGestione;
            _viewModel.RichiestaEseguiGestioneDorriNexAnagrafiche += _viewModel_RichiestaEseguiGestioneDorriNexAnagrafiche;

            // The keys must equal the tag strings the view model raises, since ViewModel_Reload
            // looks each tag up directly.
            _reloadActions.Add("HUB_DocumentoList", () => ReloadGridControl());
            _reloadActions.Add("HUB_StatoDocumento", () => ReloadStatiDocumentoLookUp());
            _reloadActions.Add("TipoOggetto", () => ReloadTipoOggettoLookUp());
            _reloadActions.Add("Sezionale", () => ReloadSezionaleLookUp());

            // Registration connects the ShowDialogBox publication and the OnDocumentDataChanged
            // subscription, plus those of the view model, to the broker's topics.
            eventbroker.Register(this);
            eventbroker.Register(_viewModel);

            // Restore griglia
            var attr = (AssemblyProductAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyProductAttribute), false);
            // The product name from the assembly attribute and the fixed "MELNORA" name form the
            // registry path; OnCloseForm computes it the same way, so the save and the restore use
            // one key.
            var sesName = attr.Product;
            var regInfo = new RegistryInfo(sesName, "MELNORA");
            try
            {
                // Any exception while restoring is swallowed, so construction finishes and the
                // grid keeps its designed layout.
                _gridControl.MainView.RestoreLayoutFromRegistry($"{regInfo.ApplicationSettingsPath}\\{_gridControl.Name}");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Looks up the Funzione, TipoOggetto and Gestore tied to key 350. It writes the session
        /// and record context under HKCU\Software\VB and VBA Program Settings (the key VB
        /// SaveSetting uses). It then starts the executable named by the Gestore description in the
        /// configured Path and passes it the selected document's ID.
        /// </summary>
        private async void _viewModel_RichiestaEseguiGestione(object sender, EventArgs e)
        {
            var path = _Setting.GetSetting<string>("Path");
            var rootKeyPath = @"Software\VB and VBA Program Settings";
            var keyCurrentUserPath = @"HKEY_CURRENT_USER";
          
            var sPathLorbemex = _Setting.GetSetting<string>("Path");
            DMTRESOURCELIBLib.Resource objRes = new DMTRESOURCELIBLib.Resource();
            // This resource message becomes the product segment of both registry paths.
            var productName = objRes.GetMessage(1368);
            using (ServiceFactory.CreateService(out IDbContextFactory<DorriNexDbContext> _dbContextUow))
            {
                // The first Funzione whose IDTipoOggetto is 350; the TipoOggetto with the same key
                // supplies the table name and the Gestore.
                var funzione = _dbContextUow.DbContext.Funzione.Where(f => f.IDTipoOggetto == 350).FirstOrDefault();
                var tipoOggetto = _dbContextUow.DbContext.TipoOggetto.Find(350);
                var gestore = _dbContextUow.DbContext.Gestore.Find(tipoOggetto.IDGestore);

                var nomeGestore = gestore.GestoreDescrizione;
                var sTable = tipoOggetto.Entita;
                var sCaption = funzione.FunzioneDescrizione;

                // With product "P" and Gestore description "G", this gives
                // HKEY_CURRENT_USER\Software\VB and VBA Program Settings\P\G, and the next path
                // ends in \P\MelnoRaG.
                var pathApplicationAndSection = $@"{keyCurrentUserPath}\{rootKeyPath}\{productName}\{nomeGestore}";
                // This second section is named "MelnoRa" plus the Gestore description. It
                // holds the record to open and the mode, apart from the shared context.
                var pathApplicationAndSectionIDField = $@"{keyCurrentUserPath}\{rootKeyPath}\{productName}\{"MelnoRa" + nomeGestore}";

                // Current company and branch come from the shared environment, which must be
                // assigned to DmtEnv before this runs.
                var azienda = (await DmtEnv.Value).Get<Azienda>("AziendaCorrente");
                var filiale = (await DmtEnv.Value).Get<Filiale>("FilialeCorrente");
                Registry.SetValue(pathApplicationAndSection, "TableName", sTable);
                Registry.SetValue(pathApplicationAndSection, "Caption", sCaption);
                Registry.SetValue(pathApplicationAndSection, "IDUser", _Setting.GetSetting<int>("IdUtente").ToString());                
                Registry.SetValue(pathApplicationAndSection, "UserName",_Setting.GetSetting<string>("UserName"));                
                Registry.SetValue(pathApplicationAndSection, "lIDFirm", azienda.ID.ToString());
                Registry.SetValue(pathApplicationAndSection, "IDFunction", funzione.IDFunzione.ToString());
                Registry.SetValue(pathApplicationAndSection, "lIDBranch", filiale.ID.ToString());
                Registry.SetValue(pathApplicationAndSection, "Branch", filiale.Descrizione);
                // IDField is the selected row's IDOggetto, while the process argument below is the
                // row's ID; SelectedItem must be non-null here.
                Registry.SetValue(pathApplicationAndSection, "IDField", _viewModel.SelectedItem.IDOggetto.ToString());

                Registry.SetValue(pathApplicationAndSection, "IDFunzione", funzione.IDFunzione.ToString());
                Registry.SetValue(pathApplicationAndSection, "IDTipoOggetto", tipoOggetto.ID.ToString());
                Registry.SetValue(pathApplicationAndSection, "lIDActivity", filiale.IDAttivitaAzienda.ToString());
                // Client holds "MelnoRa" plus the Gestore description, the same name as the last
                // segment of the second section's path.
                Registry.SetValue(pathApplicationAndSection, "Client", "MelnoRa" + nomeGestore);

                Registry.SetValue(pathApplicationAndSectionIDField, "IDField", _viewModel.SelectedItem.IDOggetto.ToString());
                // Modality is written as the string "2".
                Registry.SetValue(pathApplicationAndSectionIDField, "Modality", (2).ToString());

                // The executable path is Path joined with the Gestore description, for example
                // Path "C:\App" and description "G" give C:\App\G.
                var processStartInfo = new ProcessStartInfo(Path.Combine(sPathLorbemex, nomeGestore), _viewModel.SelectedItem.ID.ToString())
                { WindowStyle = ProcessWindowStyle.Normal };
                var process = Process.Start(processStartInfo);
                // WaitForExit is synchronous, so the thread running this handler stays blocked
                // until the launched program closes.
                process.WaitForExit();
            }
        }

        /// <summary>
        /// Follows the same steps as the key-350 handler, with three differences. It uses
        /// TipoOggetto 349. It uses the Gestore with key 171 rather than the type's IDGestore. It
        /// writes no IDField in the main section.
        /// </summary>
        private async void _viewModel_RichiestaEseguiGestioneDorriNexAnagrafiche(object sender, EventArgs e)
        {
            var path = _Setting.GetSetting<string>("Path");
            var rootKeyPath = @"Software\VB and VBA Program Settings";
            var keyCurrentUserPath = @"HKEY_CURRENT_USER";
            var sPathLorbemex = _Setting.GetSetting<string>("Path");
            DMTRESOURCELIBLib.Resource objRes = new DMTRESOURCELIBLib.Resource();
            var productName = objRes.GetMessage(1368);
            using (ServiceFactory.CreateService(out IDbContextFactory<DorriNexDbContext> _dbContextUow))
            {
                var funzione = _dbContextUow.DbContext.Funzione.Where(f => f.IDTipoOggetto == 349).FirstOrDefault();
                var tipoOggetto = _dbContextUow.DbContext.TipoOggetto.Find(349);

                var gestore = _dbContextUow.DbContext.Gestore.Find(171);

                var nomeGestore = gestore.GestoreDescrizione;
                var sTable = tipoOggetto.Entita;
                var sCaption = funzione.FunzioneDescrizione;

                var pathApplicationAndSection = $@"{keyCurrentUserPath}\{rootKeyPath}\{productName}\{nomeGestore}";
                var pathApplicationAndSectionIDField = $@"{keyCurrentUserPath}\{rootKeyPath}\{productName}\{"MelnoRa" + nomeGestore}";

                var azienda = (await DmtEnv.Value).Get<Azienda>("AziendaCorrente");
                var filiale = (await DmtEnv.Value).Get<Filiale>("FilialeCorrente");
                Registry.SetValue(pathApplicationAndSection, "TableName", sTable);
                Registry.SetValue(pathApplicationAndSection, "Caption", sCaption);
                Registry.SetValue(pathApplicationAndSection, "IDUser", _Setting.GetSetting<int>("IdUtente").ToString());                
                Registry.SetValue(pathApplicationAndSection, "UserName", _Setting.GetSetting<string>("UserName"));                                
                Registry.SetValue(pathApplicationAndSection, "lIDFirm", azienda.ID.ToString());
                Registry.SetValue(pathApplicationAndSection, "IDFunction", funzione.IDFunzione.ToString());
                Registry.SetValue(pathApplicationAndSection, "lIDBranch", filiale.ID.ToString());
                Registry.SetValue(pathApplicationAndSection, "Branch", filiale.Descrizione);
                Registry.SetValue(pathApplicationAndSection, "IDFunzione", funzione.IDFunzione.ToString());
                Registry.SetValue(pathApplicationAndSection, "IDTipoOggetto", tipoOggetto.ID.ToString());
                Registry.SetValue(pathApplicationAndSection, "lIDActivity", filiale.IDAttivitaAzienda.ToString());
                Registry.SetValue(pathApplicationAndSection, "Client", "MelnoRa" + nomeGestore);

                // IDField in the second section gets an empty value rather than a record ID.
                Registry.SetValue(pathApplicationAndSectionIDField, "IDField", "");
                Registry.SetValue(pathApplicationAndSectionIDField, "Modality", (2).ToString());

                // The argument is still the selected item's ID, so a selected row is required even
                // though no record ID is written.
                var processStartInfo = new ProcessStartInfo(Path.Combine(sPathLorbemex, nomeGestore), _viewModel.SelectedItem.ID.ToString())
                { WindowStyle = ProcessWindowStyle.Normal };
                var process = Process.Start(processStartInfo);
                process.WaitForExit();
            }
        }

        /// <summary>
        /// Sharing runs in two phases. First the consultant is read for the current company's
        /// PartitaIva inside a waiting scope. Then, if a consultant was found, each selected row
        /// not yet shared is shared, or the focused row alone when nothing is selected. Any
        /// exception ends the whole operation with an error box.
        /// </summary>
        private async void _viewModel_CondividiDocumentoConConsulente(object sender, EventArgs e)
        {
            try
            {
               
                var wService = _waitingServiceFactory.Invoke(View);
               var webService = AziendaWebServiceFactory.Invoke((await _configuration.Value).AnagraficaServiceUri);

                var aziendaDownloader = AziendaDownloaderFactory.Invoke(webService);
                var partitaIvaAnagraficaAziendaCorrente = (await DmtEnv.Value).Get<Anagrafica>("AnagraficaAziendaCorrente").PartitaIva;
                IDbContextFactory<DorriNexDbContext> dbContextFactory;
                // Reset before each read, so a value left by an earlier run cannot stand in for a
                // missing consultant now.
                _partitaIvaCommercialista = null;
                using (_serviceFactory.CreateService(out dbContextFactory))
                {
                    using (wService.Enter("Recupero dati consulente in corso...", true))
                    {
                        ILeggiDatiCommercialistiJob leggiDatiCommercialisti = _datiCommercialistiJobFactory.Invoke(aziendaDownloader, dbContextFactory.DbContext);
                        // A new job is built on every call, so this callback is attached once per
                        // job.
                        leggiDatiCommercialisti.LetturaCompleted += LeggiDatiCommercialisti_LetturaCompleted;
                        await leggiDatiCommercialisti.DoWorkAsync((await AuthenticationInfo.Value).Info, partitaIvaAnagraficaAziendaCorrente);
                    }
                }

                // The field stays null when the completion callback reported no AziendaHub or was
                // not raised; in that case nothing is shared.
                if (_partitaIvaCommercialista != null)
                {
                    // SelectedRows is filled by gridView_SelectionChanged; an empty or null
                    // selection falls back to the focused row.
                    if (_viewModel.SelectedRows != null && _viewModel.SelectedRows.Count > 0)
                    {
                        for (int i = 0; i < _viewModel.SelectedRows.Count; i++)
                        {
                            var row = _viewModel.SelectedRows[i] as HUB_Documento;
                            // Only rows whose Condiviso is exactly true are skipped; false, and
                            // null where the type allows it, are shared.
                            if (row.Condiviso != true)
                            {
                                using (wService.Enter("Condivisione del documento in corso...", true))
                                {
                                    var webServiceUrl = (await _configuration.Value).HubServiceUri;
                                    var webService1 = _hubWebServiceFactory.Invoke(webServiceUrl);
                                    // A fresh web service, hub and job are built for each row, all
                                    // on the DbContext obtained from the factory above.
                                    var hub = _hubFactory.Invoke(webService1, dbContextFactory.DbContext);

                                    var job = _condividiDocumentoJobFactory.Invoke(hub, dbContextFactory.DbContext);
                                    // The document's HubID is sent as a string along with the
                                    // consultant's PartitaIva.
                                    await job.DoWorkAsync((await AuthenticationInfo.Value).Info, Convert.ToString(row.HubID), _partitaIvaCommercialista);
                                    // Marks the row as shared in the view model once the job
                                    // finishes, so later multi-row requests skip it.
                                    _viewModel.SetDocumentoACondiviso(row.HubID);
                                }
                            }
                        }
                    }
                    else
                    {
                        // The focused row is shared without checking Condiviso, and only this path
                        // shows a confirmation message.
                        var gridView = _gridControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                        var hubDocumento = gridView.GetRow(gridView.FocusedRowHandle) as HUB_Documento;

                        using (wService.Enter("Condivisione del documento in corso...", true))
                        {
                            var webServiceUrl = (await _configuration.Value).HubServiceUri;
                            var webService1 = _hubWebServiceFactory.Invoke(webServiceUrl);
                            var hub = _hubFactory.Invoke(webService1, dbContextFactory.DbContext);

                            var job = _condividiDocumentoJobFactory.Invoke(hub, dbContextFactory.DbContext);
                            await job.DoWorkAsync((await AuthenticationInfo.Value).Info, Convert.ToString(hubDocumento.HubID), _partitaIvaCommercialista);
                            _viewModel.SetDocumentoACondiviso(hubDocumento.HubID);
                        }

                        var message = "Il documento è stato condiviso.";
                        var dl = new DialogResult();
                        var args = new ShowMessageBoxEventArgs((IWin32Window)View, MessageType.Information, "Informazione condivisione", message, dl);
                        OnShowMessageBox(args);
                    }
                }
            }
            catch (Exception ex)
            {
                // Rows shared before a failure stay marked as shared; the exception is logged as a
                // warning after the message box is raised.
                var message = "Errore in fase di condivisione del documento.";
                var dl = new DialogResult();
                var args = new ShowMessageBoxEventArgs((IWin32Window)View, MessageType.Error, "Errore lettura", message, dl);
                OnShowMessageBox(args);
                _logger.Warn(ex, "Errore recupero dati commercialista.");
            }
        }

        /// <summary>
        /// The broker delivers this event to every subscriber of the topic, because the presenter
        /// was registered in the constructor.
        /// </summary>
        [EventPublication("topic://MainView/ShowDialog")]
        public event EventHandler<ShowMessageBoxEventArgs> ShowDialogBox;

        /// <summary>
        /// Either stores the consultant's PartitaIva for the sharing handler or shows the "no
        /// consultant" error; after the error the field stays null and sharing stops.
        /// </summary>
        private void LeggiDatiCommercialisti_LetturaCompleted(object sender, LetturaCommercialistiCompletedEventArgs e)
        {
            if (e.AziendaHub != null)
            {
                _partitaIvaCommercialista = e.AziendaHub.PartitaIva;
            }
            else if (e.AziendaHub == null)
            {
                var message = "Non è stato possibile condividere il documento.\nNessun consulente associato.";
                var dl = new DialogResult();
                var args = new ShowMessageBoxEventArgs((IWin32Window)View, MessageType.Error, "Errore lettura", message, dl);
                OnShowMessageBox(args);
            }
        }

        /// <summary>
        /// Raises ShowDialogBox only when at least one handler is attached, logging entry and exit
        /// at trace level.
        /// </summary>
        protected virtual void OnShowMessageBox(ShowMessageBoxEventArgs e)
        {
            _logger.Trace(string.Format("Inizio di {0}", nameof(OnShowMessageBox)));

            var evt = ShowDialogBox;
            if (evt != null)
                ShowDialogBox(this, e);

            _logger.Trace(string.Format("Fine di {0}", nameof(OnShowMessageBox)));
        }

        private async void _viewModel_ApriConsoleB2B(object sender, EventArgs e)
        {
            _logger.Trace(string.Format("Inizio di {0}", nameof(_viewModel_ApriConsoleB2B)));
           var config= await _configuration.Value;
            // PortaleUrl from the configuration is passed as a single string to Process.Start.
            Process.Start(config.PortaleUrl);
        }

        #region Proprietà

        /// <summary>
        /// Assigned after construction; the sharing and registry handlers await it, so it must be
        /// set before they run.
        /// </summary>
        public AsyncLazy<IDMTEnvironment> DmtEnv { get; set; }

        /// <summary>
        /// The action and registry handlers use this property, while the sharing handler uses the
        /// _serviceFactory given to the constructor.
        /// </summary>
        public ServiceFactory ServiceFactory { get; set; }

        public View.DocumentoView View { get; private set; }

        public AsyncLazy<IAuthenticationInfoProvider> AuthenticationInfo { get; set; }

        public Func<IAziendaWebService, IAziendaDownloader> AziendaDownloaderFactory { get; set; }

        public Func<string, IAziendaWebService> AziendaWebServiceFactory { get; set; }

        /// <summary>
        /// OnPublisher runs this on the publisher's thread whenever document data changes, then
        /// reloads the documents.
        /// </summary>
        [EventSubscription("topic://DocumentDataChanged", typeof(OnPublisher))]
        public async void OnDocumentDataChanged(object sender, EventArgs e)
        {
            await _viewModel.RefreshAsync();
        }

        #endregion Proprietà

        /// <summary>
        /// Saves the grid layout to the registry; it does not close the view itself.
        /// </summary>
        public void Chiudi()
        {
            OnCloseForm();
        }

        #region Eventi ///

        /// <summary>
        /// Status, type and sezionale lookups are refreshed one after another, and the documents
        /// last.
        /// </summary>
        private async void gridControl_Load(object sender, EventArgs e)
        {
            await _viewModel.RefreshHUBStatoDocumentoListAsync();
            await _viewModel.RefreshTipoOggettoListAsync();
            await _viewModel.RefreshSezionaleListAsync();
            await _viewModel.RefreshAsync();
        }

        private void gridView_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            // A focused row that is not an HUB_Documento sets SelectedItem to null; the share
            // command's availability is then re-evaluated.
            _viewModel.SelectedItem = e.Row as HUB_Documento;
            _viewModel.RaiseCanExecuteChanged(x => x.CondividiDocumento());
        }

        private void gridView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Negative handles, which the grid uses for group rows, are skipped; for selected
            // handles 3, -1 and 5 the list holds two rows.
            ArrayList selectedRows = new ArrayList();

            for (int i = 0; i < _gridView.SelectedRowsCount; i++)
            {
                if (_gridView.GetSelectedRows()[i] >= 0)
                    selectedRows.Add(_gridView.GetRow(_gridView.GetSelectedRows()[i]));
            }

            _viewModel.SelectedRows = selectedRows;
        }

        #endregion Eventi ///

        #region Privati ///

        private void ReloadGridControl()
        {
            // Rebinds the existing BindingSource to the view model's current list; in debug builds
            // the assertion fires when the same list is bound again.
            var list = _gridControl.DataSource as BindingSource;
            System.Diagnostics.Debug.Assert(!object.Equals(list.DataSource, _viewModel.HUB_DocumentoList));
            list.DataSource = _viewModel.HUB_DocumentoList;
            _logger.Trace("ReloadGridControl");
        }

        private void ReloadSezionaleLookUp()
        {
            var sezionale = _sezionaleLookUp.DataSource as BindingSource;
            sezionale.DataSource = _viewModel.SezionaleList;
            _logger.Trace("ReloadSezionaleLookUp");
        }

        private void ReloadStatiDocumentoLookUp()
        {
            // Rebuilt from scratch on every reload, so removed statuses disappear.
            View.StatoDocumentoRepository.Items.Clear();
            foreach (var statoDocumento in _viewModel.HUB_StatoDocumentoList)
            {
                // The image index is ID - 1, so status ID 1 uses image 0; IDs must follow the
                // order of the image list.
                this.View.StatoDocumentoRepository.Items.Add(new ImageComboBoxItem(statoDocumento.DescrizioneStato, statoDocumento.ID, statoDocumento.ID - 1));                
            }
            _logger.Trace("ReloadStatiDocumentoLookUp");
        }

        private void ReloadTipoOggettoLookUp()
        {
            var tipoOggetto = _tipoOggettoLookUp.DataSource as BindingSource;
            tipoOggetto.DataSource = _viewModel.TipoOggettoList;
            _logger.Trace("ReloadTipoOggettoLookUp");
        }

        /// <summary>
        /// Creates the service named in the event and disposes it when the using block ends; Async
        /// chooses between the awaited and the synchronous path, with no cancellation.
        /// </summary>
        private async void ViewModel_ExecuteAction(object sender, ExecuteActionEventArgs e)
        {
            using (ServiceFactory.CreateService(e.ActionName, out IActionService service))
            {
                if (e.Async)
                {
                    await service.ExecuteAsync(CancellationToken.None);
                }
                else
                {
                    service.Execute();
                }
            }
        }

        private async void ViewModel_ExecuteDocumentAction(object sender, ExecuteActionEventArgs<Guid> e)
        {
            using (ServiceFactory.CreateService(e.ActionName, out IActionService<Guid> service))
            {
                if (e.Async)
                {
                    await service.ExecuteAsync(e.Args, CancellationToken.None);
                }
                else
                {
                    service.Execute(e.Args);
                }
            }
        }

        /// <summary>
        /// One service handles every ID in order, each awaited before the next; an empty list does
        /// nothing, and an exception stops the remaining IDs.
        /// </summary>
        private async void ViewModel_ExecuteDocumentsAction(object sender, ExecuteActionEventArgs<List<Guid>> e)
        {
            using (ServiceFactory.CreateService(e.ActionName, out IActionService<Guid> service))
            {
                for (int i = 0; i < e.Args.Count; i++)
                {
                    if (e.Async)
                    {
                        await service.ExecuteAsync(e.Args[i], CancellationToken.None);
                    }
                    else
                    {
                        service.Execute(e.Args[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Runs the refresh for each tag; a tag missing from _reloadActions throws
        /// KeyNotFoundException from the dictionary indexer.
        /// </summary>
        private void ViewModel_Reload(object sender, ReloadEventArgs e)
        {
            foreach (var tag in e.Tags)
            {
                _reloadActions[tag].Invoke();
            }
        }

        private void _viewModel_Chiudi(object sender, EventArgs e)
        {
            OnCloseForm();
        }

        protected virtual void OnCloseForm()
        {
            // Same path computation as the constructor, so the layout saved here is the one
            // restored on the next construction.
            var attr = (AssemblyProductAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyProductAttribute), false);
            var sesName = attr.Product;
            var regInfo = new RegistryInfo(sesName, "MELNORA");
            _gridControl.MainView.SaveLayoutToRegistry($"{regInfo.ApplicationSettingsPath}\\{_gridControl.Name}");
        }

        #endregion Privati ///
    }
}
