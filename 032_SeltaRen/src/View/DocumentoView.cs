/*
 * Shows HUB_Documento rows in a read-only DevExpress grid and wires that grid to a
 * DocumentoViewModel through ribbon buttons, event-broker topics and a Ctrl+C handler. When the
 * view loads, it binds each ribbon button to a view-model method, registers itself with the event
 * broker so its [EventSubscription] handlers start receiving messages, and groups the grid by
 * document state with all groups collapsed. The grid and its lookup and image-combo editors are
 * exposed as read-only properties that are hidden from the designer property grid. The
 * Eventbroker, ViewModel and MessageBoxService properties are set from outside and must be
 * assigned before Load runs.
 */
using System;
using Appccelerate.EventBroker;
using Appccelerate.EventBroker.Handlers;
using Lorbemex.OBRAZO.Gestori.AppSettings;
using Lorbemex.OBRAZO.DorriNex;
using Lorbemex.OBRAZO.DorriNex.UI;
using Lorbemex.OBRAZO.DorriNex.UI.Event;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using DevExpress.Mvvm;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using SeltaRen.Event;
using SeltaRen.ViewModel;
using DevExpress.XtraEditors.Repository;

namespace SeltaRen.View
{
    public partial class DocumentoView : BaseView
    {
        /// <summary>
        /// Holds the focused cell value read by the last Ctrl+C; it is overwritten on every copy.
        /// </summary>
        private object value = null;

        /// <summary>
        /// Only builds the designer controls, so the injected properties are still unset at this
        /// point.
        /// </summary>
        public DocumentoView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load calls Register(this) on this property, so a null value throws a
        /// NullReferenceException when the view loads.
        /// </summary>
        public IEventBroker Eventbroker { get; set; }

        [System.ComponentModel.Browsable(false)]
        public DevExpress.XtraGrid.GridControl Grid
        {
            get { return _gridControl; }
        }

        public IMessageBoxService MessageBoxService { get; set; }

        [System.ComponentModel.Browsable(false)]
        public RepositoryItemLookUpEdit SezionaleLookUp
        {
            get { return this._SezionaleLookUp; }
        }
        [System.ComponentModel.Browsable(false)] 
       
        public DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox StatoDocumentoRepository
        {
            get { return this.repositoryItemImageComboBoxStatoDocumento; }
        }

        [System.ComponentModel.Browsable(false)]
        public RepositoryItemLookUpEdit TipoOggettoLookUp
        {
            get { return this._TipoOggettoLookUp; }
        }
        public DocumentoViewModel ViewModel { get; set; }

        /// <summary>
        /// Looks up each ribbon item by its string key and casts it to BarButtonItem, so every key
        /// must name a BarButtonItem in Ribbon. BindCommand ties each button's click to the given
        /// ViewModel method.
        /// </summary>
        public void BindCommands()
        {
            ((BarButtonItem)Ribbon.Items["barButtonAggiorna"]).BindCommand(() => ViewModel.Aggiorna(), ViewModel);
            ((BarButtonItem)Ribbon.Items["barButtonAcquisisci"]).BindCommand(() => ViewModel.AcquisisciDocumenti(), ViewModel);
            ((BarButtonItem)Ribbon.Items["barButtonSincronizza"]).BindCommand(() => ViewModel.Sincronizza(), ViewModel);
            ((BarButtonItem)Ribbon.Items["barButtonSincronizzaDocumento"]).BindCommand(() => ViewModel.SincronizzaDocumento(), ViewModel);
            ((BarButtonItem)Ribbon.Items["barButtonAnagrafica"]).BindCommand(() => ViewModel.LeggiDatiAzienda(), ViewModel);
            ((BarButtonItem)Ribbon.Items["barButtonItemConfigurazioniAzienda"]).BindCommand(() => ViewModel.VerificaCredenziali(), ViewModel);
            ((BarButtonItem)Ribbon.Items["barButtonMappatura"]).BindCommand(() => ((DocumentoViewModel)ViewModel).MappaturaDatiASW(), ViewModel);
            ((BarButtonItem)Ribbon.Items["barButtonMappaturaTS"]).BindCommand(() => ((DocumentoViewModel)ViewModel).MappaturaDati(), ViewModel);
            ((BarButtonItem)Ribbon.Items["barButtonConsoleB2B"]).BindCommand(() => ViewModel.ApriConsole(), ViewModel);
            ((BarButtonItem)Ribbon.Items["barButtonAzzeraStato"]).BindCommand(() => ViewModel.AzzeraStato(), ViewModel);
            ((BarButtonItem)Ribbon.Items["barButtonElimina"]).BindCommand(() => ViewModel.Elimina(), ViewModel);
            ((BarButtonItem)Ribbon.Items["barButtonPianifica"]).BindCommand(() => ViewModel.Pianifica(), ViewModel);
            ((BarButtonItem)Ribbon.Items["barButtonItemModificaDocumentoSelezionato"]).BindCommand(() => ViewModel.EseguiGestione(), ViewModel);
            ((BarButtonItem)Ribbon.Items["barButtonAnagraficheCliFor"]).BindCommand(() => ViewModel.EseguiGestioneDorriNexAnagrafiche(), ViewModel);
            ((BarButtonItem)Ribbon.Items["barButtonAnteprimaTS"]).BindCommand(() => ((DocumentoViewModel)ViewModel).Anteprima(), ViewModel);
            ((BarButtonItem)Ribbon.Items["barButtonAnteprimaASW"]).BindCommand(() => ((DocumentoViewModel)ViewModel).AnteprimaASW(), ViewModel);
            ((BarButtonItem)Ribbon.Items["barButtonAnteprimaASWPDF"]).BindCommand(() => ((DocumentoViewModel)ViewModel).AnteprimaASWPDF(), ViewModel);    
            
        }
        
        /// <summary>
        /// OnPublisher runs the handler on the publisher's thread; the handler passes owner, type,
        /// caption and text unchanged to MessageBoxService.
        /// </summary>
        [EventSubscription("topic://MainView/ShowDialog", typeof(OnPublisher))]
        public void OnShowDialogBox(object sender, ShowMessageBoxEventArgs e)
        {
            MessageBoxService.ShowMessage(e.Owner, e.MessageType, e.Caption, e.Message);
        }
        /// <summary>
        /// Both sync buttons follow e.Sincro: true enables them and false disables them.
        /// </summary>
        [EventSubscription("topic://MainView/SincronizzazioneStarted", typeof(OnPublisher))]
        public void OnSincronizzazioneStarted(object sender, SincronizzazioneStartedEventArgs e)
        {
            ((BarButtonItem)Ribbon.Items["barButtonSincronizza"]).Enabled = e.Sincro;
            ((BarButtonItem)Ribbon.Items["barButtonSincronizzaDocumento"]).Enabled = e.Sincro;
        }

        /// <summary>
        /// Keeps the find panel and the auto-filter row in step with the pressed state of the
        /// barButtonFiltri toggle.
        /// </summary>
        private void DocumentoView_DownChanged(object sender, ItemClickEventArgs e)
        {
            bool barButtonDown = ((BarButtonItem)Ribbon.Items["barButtonFiltri"]).Down;
            this.gridView.OptionsFind.AlwaysVisible = barButtonDown;
            this.gridView.OptionsView.ShowAutoFilterRow = barButtonDown;
        }

        /// <summary>
        /// Commands are bound and the broker is registered before the grid is touched, and both
        /// need the injected properties. Columns[0] is colIDStatoDocumento, the first column added
        /// in InitializeComponent. Grouping on it makes the designer's count summary show the
        /// number of documents per state, while the column itself is hidden from the row area.
        /// </summary>
        private void DocumentoView_Load(object sender, EventArgs e)
        {
            this.BindCommands();
            this.Eventbroker.Register(this);
            ((BarButtonItem)Ribbon.Items["barButtonFiltri"]).DownChanged += DocumentoView_DownChanged;
            this.gridView.Columns[0].GroupIndex = 0;
            this.gridView.Columns[0].VisibleIndex = -1;
            this.gridView.CollapseAllDetails();
            this.gridView.CollapseAllGroups();
        }

        /// <summary>
        /// Only the exact Ctrl+C key combination is intercepted; any other key keeps handled false
        /// and reaches the grid as usual.
        /// </summary>
        private void _gridControl_ProcessGridKey(object sender, KeyEventArgs e)
        {
                GridControl grid = sender as GridControl;
                GridView view = grid.FocusedView as GridView;
                bool handled = false;

                // Handle the copy operation. 
                if (e.KeyData == (Keys.Control | Keys.C))
                {
                    // The focused value is converted with ToString, so a numeric cell holding 12.5
                    // is copied as the text of that number rather than as its display format.
                    this.value = view.GetFocusedValue();
                    if (this.value != null && this.value.ToString().Length > 0)
                        Clipboard.SetText(this.value.ToString());
                    // The key is consumed even when the value is null or empty and nothing is
                    // copied.
                    handled = true;
                }
                
                e.Handled = handled;
                e.SuppressKeyPress = handled;
            }
    }
}
