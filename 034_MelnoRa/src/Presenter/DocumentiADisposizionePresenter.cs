/*
 * Drives a WinForms view that lists documents held on a remote hub, lets the user page through
 * them by status, and downloads the selected ones. The constructor wires view-model events to
 * handlers. Each query handler sets a status label and resets paging, then vmVerificaDocumenti
 * builds a hub client for that call, queries one page using the company's tax code as recipient,
 * can narrow the page by a site's hub id, and binds the result to the grid. Acquisition collects
 * the selected rows' HubId values, runs a download job and then closes the container form, which
 * saves the grid layout to the registry path that View_Load restores from. Errors go to a
 * message-box topic on the event broker and to the log.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MelnoRa.View;
using Appccelerate.EventBroker;
using NLog;
using Lorbemex.OBRAZO.DorriNex.UI.Presenter;
using Lorbemex.OBRAZO.DorriNex.UI.Event;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.Data;
using MelnoRa.ViewModel;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziHub;
using Lorbemex.OBRAZO.DorriNex.DES.Model;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.Jobs;
using System.Windows.Forms;
using Lorbemex.OBRAZO.Gestori.AppSettings;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using Lorbemex.OBRAZO.DorriNex.UI.Service;

namespace MelnoRa.Presenter
{
    public class DocumentiADisposizionePresenter
    {
        AsyncLazy<IAuthenticationInfoProvider> _authenticationInfo;
        AsyncLazy<IDMTEnvironment> _dmtEnv;
        AsyncLazy<ITSHubConfiguration> _configuration;
        DocumentiADisposizioneViewModel _viewModel;
        /// <summary>
        /// These factories are invoked once per operation, so each query or acquisition gets a new
        /// hub and job bound to the DbContext of that operation's service scope.
        /// </summary>
        Func<IHub, DorriNexDbContext, IDownloadJob> _downloadJobFactory;
        Func<IHub, DorriNexDbContext, IConfermaDocumentoJob> _confermaJobFactory;
        Func<IHubWebService, DorriNexDbContext, IHub> _hubFactory;
        Func<string, IHubWebService> _hubWebServiceFactory;
        Func<XtraUserControl, ILoadingService> _waitingServiceFactory;
        GridControl _gridControl;
        private ServiceFactory _serviceFactory;

        /// <summary>
        /// Captures the view's grid and view model, so the view must already expose both when it is
        /// passed in. It then subscribes to Load and to the view-model commands, and registers with
        /// the event broker so the ShowDialogBox and CloseForm publications reach their
        /// subscribers.
        /// </summary>
        public DocumentiADisposizionePresenter(
            AsyncLazy<IAuthenticationInfoProvider> authenticationInfo,
            AsyncLazy<ITSHubConfiguration> configuration,
            AsyncLazy<IDMTEnvironment> dmtEnv,
            DocumentiADisposizioneView view,
            Func<IHubWebService, DorriNexDbContext, IHub> hubFactory,
            Func<string, IHubWebService> hubWebServiceFactory,
            IEventBroker eventbroker,
            Func<IHub, DorriNexDbContext, IDownloadJob> downloadJobFactory,
            Func<IHub, DorriNexDbContext, IConfermaDocumentoJob> confermaJobFactory,
            ServiceFactory serviceFactory,
            Func<XtraUserControl, ILoadingService> waitingServiceFactory)
        {
            this.View = view;
            this._authenticationInfo = authenticationInfo;
            this._dmtEnv = dmtEnv;
            this._downloadJobFactory = downloadJobFactory;
            this._confermaJobFactory = confermaJobFactory;
            this._configuration = configuration;
            this._gridControl = view.GridControl;
            this._hubFactory = hubFactory;
            this._serviceFactory = serviceFactory;
            this._viewModel = view.ViewModel;
            this._hubWebServiceFactory = hubWebServiceFactory;
            this._waitingServiceFactory = waitingServiceFactory;
            this.View.Load += View_Load;
            this._viewModel.AcquisisciDocumenti += _viewModel_AcquisisciDocumenti;
            this._viewModel.VerificaDocumenti += _viewModel_VerificaDocumenti;
            this._viewModel.VerificaConfermati += _viewModel_VerificaConfermati;
            this._viewModel.VerificaAccettati += _viewModel_VerificaAccettati;
            this._viewModel.VerificaRifiutati += _viewModel_VerificaRifiutati;
            this._viewModel.NavigaDocumenti += _viewModel_NavigaDocumenti;
            this._viewModel.Chiudi += _viewModel_Chiudi;
            eventbroker.Register(this);

        }

        /// <summary>
        /// The injected _dmtEnv field is separate from this property. View_Load reads the field,
        /// but the query and acquisition handlers read company and branch data through this
        /// property. The constructor does not set it, so it must be assigned before those handlers
        /// run.
        /// </summary>
        public AsyncLazy<IDMTEnvironment> DmtEnv { get; set; }

        private void View_Load(object sender, EventArgs e)
        {
            // Load is not async, so this waits synchronously on the UI thread. A fault in the task
            // surfaces here as an AggregateException.
            var dmtEnvTask = this._dmtEnv.Value;
            dmtEnvTask.Wait();
            var dmtEnv = dmtEnvTask.Result;

            string descrizioneAzienda = dmtEnv.Get<Anagrafica>("AnagraficaAziendaCorrente").Descrizione;
            string partitaIvaAnagrafica = dmtEnv.Get<Anagrafica>("AnagraficaAziendaCorrente").PartitaIva;

            // The label joins the company description and the VAT number with " - ".
            View.UfficioPrincipaleItem.Text = string.Format("{0} - {1}", descrizioneAzienda, partitaIvaAnagrafica);

            // The executing assembly's product name is part of the registry location. The cast and
            // .Product need the attribute to be present, because GetCustomAttribute returns null
            // when it is absent.
            string product = ((System.Reflection.AssemblyProductAttribute)Attribute.GetCustomAttribute(System.Reflection.Assembly.GetExecutingAssembly(), typeof(System.Reflection.AssemblyProductAttribute), false)).Product;
            RegistryInfo infoR = new RegistryInfo(product, "MELNORA");

            try
            {

                // Restoring the layout is best effort: any exception is swallowed and the grid
                // keeps its current layout.
                _gridControl.MainView.RestoreLayoutFromRegistry($"{infoR.ApplicationSettingsPath}\\{_gridControl.Name}");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Raised only through OnShowMessageBox. The event broker routes it to whatever subscribes
        /// to the ShowDialog topic.
        /// </summary>
        [EventPublication("topic://MainView/ShowDialog")]
        public event EventHandler<ShowMessageBoxEventArgs> ShowDialogBox;

        /// <summary>
        /// Re-runs the current query for the page the paging control now shows. Unlike the Verifica
        /// handlers, it leaves CurrentPage unchanged.
        /// </summary>
        private async void _viewModel_NavigaDocumenti(object sender, EventArgs e)
        {
            // The current filter is read back from the label text. The label strings set in the
            // Verifica handlers must match these literals, otherwise paging switches to the RICEVUTO
            // query.
            if (this.View.LabelDocs.Text == "Nuovi documenti")
                await vmVerificaDocumenti(sender, e, "A_DISPOSIZIONE");
            else if (this.View.LabelDocs.Text == "Documenti accettati")
                await vmVerificaDocumenti(sender, e, "ACCETTATO");
            else if (this.View.LabelDocs.Text == "Documenti rifiutati")
                await vmVerificaDocumenti(sender, e, "RIFIUTATO");
            else
                await vmVerificaDocumenti(sender, e, "RICEVUTO");
        }

        private async void _viewModel_VerificaDocumenti(object sender, EventArgs e)
        {
            // Each Verifica handler resets to the first page before querying, so a page index kept
            // from a different status is not reused against the new result set.
            this.View.pagingCtrl.CurrentPage = 0;
            this.View.LabelDocs.Text = "Nuovi documenti";
            await vmVerificaDocumenti(sender, e, "A_DISPOSIZIONE");
        }

        private async void _viewModel_VerificaConfermati(object sender, EventArgs e)
        {
            this.View.pagingCtrl.CurrentPage = 0;
            this.View.LabelDocs.Text = "Documenti confermati";
            await vmVerificaDocumenti(sender, e, "RICEVUTO");
        }

        private async void _viewModel_VerificaAccettati(object sender, EventArgs e)
        {
            this.View.pagingCtrl.CurrentPage = 0;
            this.View.LabelDocs.Text = "Documenti accettati";
            await vmVerificaDocumenti(sender, e, "ACCETTATO");
        }

        private async void _viewModel_VerificaRifiutati(object sender, EventArgs e)
        {
            this.View.pagingCtrl.CurrentPage = 0;
            this.View.LabelDocs.Text = "Documenti rifiutati";
            await vmVerificaDocumenti(sender, e, "RIFIUTATO");
        }

        /// <summary>
        /// Runs one page query for the given status. The service scope owns the DbContext that the
        /// hub and the local configuration lookups both use, so all of that work must finish before
        /// the outer using block disposes it.
        /// </summary>
        private async Task vmVerificaDocumenti(object sender, EventArgs e, string status = "A_DISPOSIZIONE")
        {
            var wService = _waitingServiceFactory(View);
            IDbContextFactory<DorriNexDbContext> dbContextFactory;
            using (_serviceFactory.CreateService(out dbContextFactory))
            {
                // The wait message checks only for A_DISPOSIZIONE; every other status gets the
                // "già confermati" wording.
                using (wService.Enter("Recupero dati dei documenti " + (status == "A_DISPOSIZIONE" ? "messi a disposizione" : "già confermati") + " in corso...", true))
                {
                    try
                    {

                        // The same blocking wait as in View_Load, here inside an async method.
                        var tsk = this._dmtEnv.Value;
                        tsk.Wait();
                        var res = tsk.Result;
                        // The recipient id built below is this tax code followed by "-ALL"; for
                        // example, tax code X becomes "X-ALL".
                        string CodiceFiscale = res.Get<Lorbemex.OBRAZO.DorriNex.Data.Anagrafica>("AnagraficaAziendaCorrente").CodiceFiscale;
                        int lenCodFisc = CodiceFiscale.Length;
                        var hubUrl = (await this._configuration.Value).HubServiceUri;
                        var hubWebService = _hubWebServiceFactory(hubUrl);
                        var hub = _hubFactory(hubWebService, dbContextFactory.DbContext);
                        var a = await this.DmtEnv.Value;
                        int idAzienda = a.Get<Azienda>("AziendaCorrente").ID;
                        var d = await this.DmtEnv.Value;
                        int idAnagrafica = d.Get<Azienda>("AziendaCorrente").IDAnagrafica;
                        var h = await this.DmtEnv.Value;
                        int idFiliale = h.Get<Filiale>("FilialeCorrente").ID;
                        // SingleOrDefault throws if more than one configuration row matches the
                        // company, and it returns null if none does. Either way the next line's
                        // access ends in the catch block below.
                        var hubConfig = dbContextFactory.DbContext.HUB_Configurazione
                                .Where(c => c.IDAzienda == idAzienda)
                                .SingleOrDefault();
                        bool docsXFiliale = hubConfig.DocsXFiliale;
                        string hubId = string.Empty;
                        // With per-branch documents, hubId becomes the HubID of the first site
                        // linked to the current registry entry and purchase branch. Otherwise it
                        // stays empty and no recipient filtering is applied below.
                        if (docsXFiliale)
                        {
                            var SpA = dbContextFactory.DbContext.SitoPerAnagrafica.Where(spa => spa.IDAnagrafica == idAnagrafica);
                            SpA = SpA.Where(spa => spa.IDFilialeCollegataAcquisto == idFiliale);
                            var sito = SpA.FirstOrDefault();
                            if (sito != null)
                                hubId = sito?.HubID;
                        }

                        var filter = new Lorbemex.OBRAZO.DorriNex.DES.ServiziHub.Filter()
                        {
                            StatusName = status,
                            RecipientIds = new string[] { CodiceFiscale + "-ALL" }
                        };
                        var authInfo = (await this._authenticationInfo.Value).Info;
                        var identity = new Lorbemex.OBRAZO.DorriNex.DES.Model.SvcIdentità()
                        {
                            appName = authInfo.AppName,
                            Id = authInfo.Id,
                            SecurityToken = authInfo.SecurityToken
                        };
                        // Asks for the page that the paging control currently shows; the handlers
                        // reset this to 0 for a new status.
                        IQueryResult queryResult = await hub.QueryAsync(identity, filter, this.View.pagingCtrl.CurrentPage);
                        // The grid is expected to be bound to a BindingSource; the as-cast gives
                        // null otherwise.
                        var bindingSource = this._gridControl.DataSource as BindingSource;
                        if (queryResult != null)
                        {
                            // Filtering happens on the client, on the page already returned. With
                            // hubId "H1", only documents whose Recipient string equals "H1"
                            // remain, yet TotalPages and TotalElements still describe the whole
                            // unfiltered query.
                            var documents = !(hubId?.Trim().Length > 0) ? queryResult.Documents :
                                      queryResult.Documents.Where(doc => doc.Recipient.ToString() == hubId);
                            // When nothing remains, the grid is unbound rather than bound to an
                            // empty sequence.
                            if (documents.Count() > 0)
                                bindingSource.DataSource = documents;
                            else
                                bindingSource.DataSource = null;
                            this.View.pagingCtrl.InitItems(this.View.pagingCtrl.CurrentPage, queryResult.TotalPages, queryResult.TotalElements);
                        }
                        else
                        {
                            bindingSource.DataSource = null;
                            // A null result resets paging to page 0 of 1, with 0 elements.
                            this.View.pagingCtrl.InitItems(0, 1, 0);
                        }


                    }
                    catch (Exception ex)
                    {
                        // Any failure above ends here, including the blocking wait and the
                        // configuration lookups. The user sees a connection-error dialog, the
                        // exception is logged as a warning, and this block does not clear the
                        // grid.
                        var message = "Errore in fase di recupero delle informazioni\ndei documenti messi a disposizione.";
                        DialogResult dl = DialogResult.None;
                        ShowMessageBoxEventArgs args = new ShowMessageBoxEventArgs(this.View, MessageType.Error, "Errore di connessione", message, dl);
                        this.OnShowMessageBox(args);
                        _logger.Warn(ex, "Errore durante la verifica di documenti messi a disposizione.");
                    }
                }
            }
        }

        [EventPublication("topic://ContainerForm/CloseForm")]
        public event EventHandler<ContainerFormCloseFormEventArgs> CloseForm;

        public DocumentiADisposizioneView View { get; private set; }

        /// <summary>
        /// The grid layout is saved only when a subscriber exists, and it is written before the
        /// close is published.
        /// </summary>
        protected virtual void OnCloseForm(ContainerFormCloseFormEventArgs e)
        {
            var handler = CloseForm;
            if (handler != null)
            {
                SaveGridSettings();
                handler(this, e);
            }
        }

        private void SaveGridSettings()
        {
            string product = ((System.Reflection.AssemblyProductAttribute)Attribute.GetCustomAttribute(System.Reflection.Assembly.GetExecutingAssembly(), typeof(System.Reflection.AssemblyProductAttribute), false)).Product;
            RegistryInfo infoR = new RegistryInfo(product, "MELNORA");
            // This is the same registry path that View_Load restores from: product name,
            // MELNORA, then the grid name.
            _gridControl.MainView.SaveLayoutToRegistry($"{infoR.ApplicationSettingsPath}\\{_gridControl.Name}");
        }

        /// <summary>
        /// The trace entries bracket the publication. With no subscribers, no dialog appears, but
        /// both trace lines are still logged.
        /// </summary>
        protected virtual void OnShowMessageBox(ShowMessageBoxEventArgs e)
        {
            _logger.Trace("Inizio di {0}", "OnShowMessageBox");
            var handler = ShowDialogBox;
            if (handler != null)
                ShowDialogBox(this, e);
            _logger.Trace("Fine di {0}", "OnShowMessageBox");
        }

        /// <summary>
        /// Closing without acquiring reports Cancel, whereas a successful acquisition reports OK.
        /// </summary>
        private void _viewModel_Chiudi(object sender, EventArgs e)
        {
            OnCloseForm(new ContainerFormCloseFormEventArgs(true, DialogResult.Cancel));
        }

        /// <summary>
        /// Downloads the documents selected in the grid and closes the form with OK on success. Any
        /// failure, including one in the factories or the selection cast, leaves the form open and
        /// shows the error dialog.
        /// </summary>
        private async void _viewModel_AcquisisciDocumenti(object sender, EventArgs e)
        {
            try
            {
                var wService = _waitingServiceFactory(View);
                IDbContextFactory<DorriNexDbContext> dbContextFactory;
                using (_serviceFactory.CreateService(out dbContextFactory))
                {
                    using (wService.Enter("Acquisizione dei documenti messi a disposizione in corso...", true))
                    {
                        var hubUrl = (await this._configuration.Value).HubServiceUri;
                        var hubWebService = _hubWebServiceFactory(hubUrl);
                        var hub = _hubFactory(hubWebService, dbContextFactory.DbContext);
                        var job = _downloadJobFactory(hub, dbContextFactory.DbContext);
                        List<Guid> documentsToDownload = GetSelectedItemsFromGrid();
                        // Nothing in this method cancels the token source, so the job runs until
                        // it completes or fails.
                        CancellationTokenSource cts = new CancellationTokenSource();
                        int idAzienda = (await this.DmtEnv.Value).Get<Azienda>("AziendaCorrente").ID;
                        await job.DoWorkAsync(
                        (await this._authenticationInfo.Value).Info,
                        documentsToDownload,
                        idAzienda,
                        cts.Token);
                    }
                    // This runs after the wait overlay has been disposed but while the DbContext
                    // scope is still open.
                    OnCloseForm(new ContainerFormCloseFormEventArgs(true, DialogResult.OK));
                }
            }
            catch (Exception ex)
            {
                var message = "Errore in fase di acquisizione \ndei documenti messi a disposizione.";
                DialogResult dl = DialogResult.None;
                ShowMessageBoxEventArgs args = new ShowMessageBoxEventArgs(this.View, MessageType.Error, "Errore di connessione", message, dl);
                this.OnShowMessageBox(args);
                _logger.Warn(ex, "Errore durante l'acquisizione di documenti messi a disposizione.");
            }
        }

        /// <summary>
        /// Performs the same download as acquisition. When the authentication info has
        /// ConfermaAutomatica set, it then runs a confirmation job over the same ids. Both jobs
        /// share one hub and one DbContext.
        /// </summary>
        private async void _viewModel_InviaDocumenti(object sender, EventArgs e)
        {
            try
            {
                var wService = _waitingServiceFactory(View);
                IDbContextFactory<DorriNexDbContext> dbContextFactory;
                using (_serviceFactory.CreateService(out dbContextFactory))
                {
                    using (wService.Enter("Invio dei documenti di acquisto in corso...", true))
                    {
                        var hubUrl = (await this._configuration.Value).HubServiceUri;
                        var hubWebService = _hubWebServiceFactory(hubUrl);
                        var hub = _hubFactory(hubWebService, dbContextFactory.DbContext);
                        // Gli ID dei documenti da scaricare
                        var job = _downloadJobFactory(hub, dbContextFactory.DbContext);
                        List<Guid> documentsToDownload = GetSelectedItemsFromGrid();
                        CancellationTokenSource cts = new CancellationTokenSource();
                        int idAzienda = (await this.DmtEnv.Value).Get<Azienda>("AziendaCorrente").ID;
                        await job.DoWorkAsync(
                        (await this._authenticationInfo.Value).Info,
                        documentsToDownload,
                        idAzienda,
                        cts.Token);

                        // se abilitata conferma automatica, allora le conferma tutte le raccolte acquisite
                        var job2 = _confermaJobFactory(hub, dbContextFactory.DbContext);
                        // The confirmation job is created before this check, but it runs only when
                        // automatic confirmation is enabled. It receives exactly the ids that were
                        // just downloaded.
                        if ((await this._authenticationInfo.Value).Info.ConfermaAutomatica)
                        {
                            await job2.DoWorkAsync(
                                (await this._authenticationInfo.Value).Info,
                                documentsToDownload,
                                idAzienda,
                                cts.Token);

                        }
                    }

                    OnCloseForm(new ContainerFormCloseFormEventArgs(true, DialogResult.OK));
                }

            }
            catch (Exception ex)
            {
                var message = "Errore in fase di acquisizione \ndei documenti messi a disposizione.";
                DialogResult dl = DialogResult.None;
                ShowMessageBoxEventArgs args = new ShowMessageBoxEventArgs(this.View, MessageType.Error, "Errore di connessione", message, dl);
                this.OnShowMessageBox(args);
                _logger.Warn(ex, "Errore durante l'acquisizione di documenti messi a disposizione.");
            }
        }

        /// <summary>
        /// Maps the grid selection to hub ids, in the order returned by GetSelectedRows; for
        /// example, with rows 0 and 2 selected it returns those two rows' HubId values. MainView
        /// must be a GridView and every selected row an IQueryResultItem, because both casts are
        /// dereferenced without a null check.
        /// </summary>
        private List<Guid> GetSelectedItemsFromGrid()
        {
            int[] Rows = (this._gridControl.MainView as GridView).GetSelectedRows();
            List<Guid> recordsDownload = new List<Guid>();
            foreach (int value in Rows)
            {
                IQueryResultItem row = (this._gridControl.MainView as BaseView).GetRow(value) as IQueryResultItem;
                recordsDownload.Add(row.HubId);
            }
            return recordsDownload;

        }

       /// <summary>
       /// Shared by all instances. It records the trace lines in OnShowMessageBox and the warnings
       /// in the catch blocks.
       /// </summary>
       static   ILogger _logger = LogManager.GetCurrentClassLogger();

    }
}
