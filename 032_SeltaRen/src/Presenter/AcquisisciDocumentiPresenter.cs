/*
 * Connects a document-acquisition view to its view model. The constructor binds three editors,
 * maps reload tags to refreshes of the grid or the sezionale lookup, subscribes to the view
 * model's and the grid's events, registers with the event broker and restores the grid layout from
 * the registry. From then on, view model events drive the work: Reload refreshes data sources,
 * Trova searches, AcquisisciDocumenti runs the acquisition job and Chiudi closes. Both acquisition
 * and Chiudi end in OnCloseForm, which saves the grid layout before raising CloseForm.
 */
using Appccelerate.EventBroker;
using Appccelerate.EventBroker.Handlers;
using Lorbemex.OBRAZO.Gestori.AppSettings;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.Jobs;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using NLog;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SeltaRen.Service;
using SeltaRen.View;
using SeltaRen.ViewModel;
using DevExpress.XtraGrid;
using System.Windows.Forms;

namespace SeltaRen.Presenter
{
    public class AcquisisciDocumentiPresenter
    {
        private static NLog.ILogger _logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Maps a reload tag to the refresh it triggers. _viewModel_Reload indexes this with [], so
        /// a tag with no entry throws KeyNotFoundException.
        /// </summary>
        private Dictionary<string, Action> _reloadActions = new Dictionary<string, Action>();
        private GridControl _gridControl;
        private ServiceFactory _serviceFactory;
        private RepositoryItemLookUpEdit _sezionaleLookUp;
        private AcquisisciDocumentiViewModel _viewModel;

        [EventPublication("topic://ContainerForm/CloseForm")]
        public event EventHandler<ContainerFormCloseFormEventArgs> CloseForm;

        public AcquisisciDocumentiView View
        {
            get; private set;
        }

       
        public AcquisisciDocumentiPresenter(AcquisisciDocumentiView view, IEventBroker eventbroker, ServiceFactory serviceFactory, AsyncLazy<ITSHubConfiguration> configuration)
        {
            View = view;
            _viewModel = view.ViewModel;
            _gridControl = view.GridControl;
            _sezionaleLookUp = View.SezionaleLookUp;
            _serviceFactory = serviceFactory;

            // Must run after _viewModel is assigned, because the bindings target that field.
            BindViewControls();

            //Azioni di ricaricamento delle viste
            _reloadActions.Add("OggettoList", () => ReloadGridControl());
            _reloadActions.Add("Sezionale", () => ReloadSezionaleLookUp());

            // Blocks the constructor until the configuration is available, so reading Result on
            // the next line does not wait again.
            configuration.Value.Wait();
            var startFrom = configuration.Value.Result.StartFrom;

            // StartFrom is set before the view model's events are subscribed, so the view model
            // already holds it when the first event arrives.
            _viewModel.StartFrom = startFrom;

            _viewModel.Reload += _viewModel_Reload;
            _viewModel.Trova += _viewModel_Trova;
            _viewModel.AcquisisciDocumenti += _viewModel_AcquisisciDocumenti;
            _viewModel.Chiudi += _viewModel_Chiudi;
            _gridControl.Load += _gridControl_Load;

            (_gridControl.MainView as GridView).SelectionChanged += AcquisisciDocumentiPresenter_SelectionChanged;

            // Registering lets the broker find the CloseForm publication attribute on this
            // presenter and any publications or subscriptions on the view model.
            eventbroker.Register(this);
            eventbroker.Register(_viewModel);

            _logger.Trace("Istanza creata.");

            var productName = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyProductAttribute), false)).Product;
            var registryInfo = new RegistryInfo(productName, "SELTAREN");
            try
            {
                // The key is the application settings path plus the grid name, the same key
                // SaveGridSettings writes. The empty catch leaves the designer layout in place
                // when no saved layout exists or it cannot be read.
                _gridControl.MainView.RestoreLayoutFromRegistry(registryInfo.ApplicationSettingsPath + "\\" + _gridControl.Name);
            }
            catch { }
        }

        /// <summary>
        /// Metodo invocato quando l'utente chiede di chiudere la vista
        /// </summary>
        private void _viewModel_Chiudi(object sender, EventArgs e)
        {
            // Closing by the user reports DialogResult.Cancel, while a completed acquisition
            // reports OK.
            OnCloseForm(new ContainerFormCloseFormEventArgs(true, DialogResult.Cancel));
        }

        /// <summary>
        /// Metodo invocato dopo il caricamento della grid
        /// </summary>
        private async void _gridControl_Load(object sender, EventArgs e)
        {
            await _viewModel.RefreshSezionaleAsync();
        }

        /// <summary>
        /// Metodo invocato quando l'utente chiede di acquisire un documento
        /// </summary>
        private async void _viewModel_AcquisisciDocumenti(object sender, EventArgs e)
        {
            // The job is created by name through the factory, and the using block disposes the
            // returned value once the awaited work finishes.
            using (_serviceFactory.CreateService<IAcquisisciDocumentiJob>("AcquisisciDocumentiJob", out var acquisisciDocumentiJob))
            {
                // With no rows selected, an empty list is passed to the job.
                var selectedItems = GetSelectedItemsFromGrid();
                await acquisisciDocumentiJob.DoWorkAsync(selectedItems);
            }

            // Reached only if DoWorkAsync completes without throwing. Because this handler is
            // async void, an exception propagates to the UI synchronization context and the form
            // does not close.
            OnCloseForm(new ContainerFormCloseFormEventArgs(true, DialogResult.OK));
        }

        protected virtual void OnCloseForm(ContainerFormCloseFormEventArgs e)
        {
            EventHandler<ContainerFormCloseFormEventArgs> handler = CloseForm;
            // The layout is saved only when a CloseForm subscriber exists, and it is saved before
            // the event is raised so it is written while the grid still exists.
            if (handler != null)
            {
                SaveGridSettings();
                CloseForm(this, e);
            }
                
        }

        private void SaveGridSettings()
        {
            var productName = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyProductAttribute), false)).Product;
            var registryInfo = new RegistryInfo(productName, "SELTAREN");

            _gridControl.MainView.SaveLayoutToRegistry(registryInfo.ApplicationSettingsPath + "\\" + _gridControl.Name);
        }

        /// <summary>
        /// Metodo invocato per restituire la lista di oggetti selezionate nella GridControl
        /// </summary>
        private List<Oggetto> GetSelectedItemsFromGrid()
        {
            // GetSelectedRows returns row handles, not data. GetRow maps each handle to its bound
            // object, and any row that is not an Oggetto is added as null.
            var rows = (_gridControl.MainView as GridView).GetSelectedRows();
            var items = new List<Oggetto>();
            foreach (var item in rows)
            {
                items.Add((_gridControl.MainView as GridView).GetRow(item) as Oggetto);
            }
            return items;
        }

        /// <summary>
        /// Metodo invocato per ricaricare le liste di dati
        /// </summary>
        private void _viewModel_Reload(object sender, ReloadEventArgs e)
        {
            _logger.Trace("Inizio di {0}", nameof(_viewModel_Reload));
            // Tags run in the order given. For example, tags "Sezionale" then "OggettoList"
            // refresh the lookup first and then the grid.
            foreach (var tag in e.Tags)
            {
                _logger.Debug("Invocazione dell'azione associata al tag {0}", tag);
                _reloadActions[tag]();
            }
            _logger.Trace("Fine di {0}", nameof(_viewModel_Reload));
        }

        /// <summary>
        /// Metodo invocato quando l'utente richiede di ricercare ulteriori documenti
        /// </summary>
        private async void _viewModel_Trova(object sender, EventArgs e)
        {
            await _viewModel.RefreshDocumenti();
        }

        /// <summary>
        /// Metodo invocato quando variano gli oggetti selezionati nella griglia
        /// </summary>
        private void AcquisisciDocumentiPresenter_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            _logger.Trace("Inizio di {0}.", nameof(AcquisisciDocumentiPresenter_SelectionChanged));
            // Copies the grid's selected-row count into the view model, so the view model can
            // track selection without knowing about the grid.
            _viewModel.SelectedRowsCount = (sender as GridView).SelectedRowsCount;
            _logger.Trace("Fine di {0}.", nameof(AcquisisciDocumentiPresenter_SelectionChanged));
        }

        /// <summary>
        /// Metodo invocato per effettuare il binding delle proprietà presenti nella vista
        /// </summary>
        private void BindViewControls()
        {
            _logger.Trace("Inizio di {0}", nameof(BindViewControls));

            // Each binding links the editor's EditValue to a view model property by its name as a
            // string. A renamed property therefore fails only at runtime.
            View.ComboSceltaPeriodo.DataBindings.Add(new Binding("EditValue", _viewModel, "Periodo"));
            View.ComboSceltaTipoDocumento.DataBindings.Add(new Binding("EditValue", _viewModel, "TipoDocumento"));
            View.DatePersonalizzato.DataBindings.Add(new Binding("EditValue", _viewModel, "Personalizzato"));
            
            _logger.Trace("Fine di {0}", nameof(BindViewControls));
        }

        /// <summary>
        /// Metodo invocato per ricaricare la GridControl
        /// </summary>
        private void ReloadGridControl()
        {
            _logger.Trace("Inizio di {0}", nameof(ReloadGridControl));
            (_gridControl.DataSource as BindingSource).DataSource = _viewModel.OggettoList;
            _logger.Trace("Fine di {0}", nameof(ReloadGridControl));
        }

        /// <summary>
        /// Metodo invocato per ricaricare la LookUp del sezionale
        /// </summary>
        private void ReloadSezionaleLookUp()
        {
            _logger.Trace("Inizio di {0}.", nameof(ReloadSezionaleLookUp));
            (_sezionaleLookUp.DataSource as BindingSource).DataSource = _viewModel.SezionaleList;
            _logger.Trace("Fine di {0}.", nameof(ReloadSezionaleLookUp));
        }
    }
}
