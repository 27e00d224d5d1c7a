/*
 * Shows document records in a DevExpress grid and connects that grid to a view model and an event
 * broker. When the control loads, it binds the ribbon buttons to view model commands, registers
 * itself with the broker and hooks the filter toggle. `Eventbroker`, `ViewModel` and
 * `MessageBoxService` are set from outside and must be assigned before `Load` fires or before a
 * dialog message arrives. Ctrl+C in the grid copies only the focused cell's text.
 */
using System;
using System.Windows.Forms;
using Appccelerate.EventBroker;
using Appccelerate.EventBroker.Handlers;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.UI;
using Lorbemex.OBRAZO.DorriNex.UI.Event;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using MelnoRa.Properties;
using MelnoRa.ViewModel;
using SeltaRen.View;

namespace MelnoRa.View
{
    public partial class DocumentoView : BaseView
    {
        /// <summary>
        /// Holds the focused cell value from the latest Ctrl+C press in the grid.
        /// </summary>
        private object value = null;

        public DocumentoView()
        {
            InitializeComponent();
            // Maps the shared flag to images: true shows image 0, while false and null both show
            // image 2, so an unset flag looks the same as a not-shared document.
            repositoryItemImageComboBoxDocumentoCondiviso.Items.AddRange(new[]
            {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", true, 0),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", false, 2),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", null, 2),
            });
        }

        public IEventBroker Eventbroker { get; set; }

        /// <summary>
        /// Browsable(false) keeps these pass-through accessors out of the designer's property grid.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public DevExpress.XtraGrid.GridControl Grid
        {
            get { return _gridControl; }
        }

        public DevExpress.XtraGrid.Views.Grid.GridView Grid_View
        {
            get { return gridView; }
        }

        public IMessageBoxService MessageBoxService { get; set; }

        [System.ComponentModel.Browsable(false)]
        public DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit SezionaleLookUp
        {
            get { return _SezionaleLookUp; }
        }

        [System.ComponentModel.Browsable(false)]
        public DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit StatoDocumentoLookUp
        {
            get { return _StatoDocumentoLookUp; }
        }

        [System.ComponentModel.Browsable(false)]
        public DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox StatoDocumentoRepository
        {
            get { return repositoryItemImageComboBoxStatoDocumento; }
        }

        [System.ComponentModel.Browsable(false)]
        public DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit TipoOggettoLookUp
        {
            get { return _TipoOggettoLookUp; }
        }

        public DocumentoViewModel ViewModel { get; set; }

        /// <summary>
        /// Each item is looked up by name and cast to BarButtonItem, so every listed name must
        /// exist in Ribbon as a bar button. Each button calls the matching ViewModel method, and
        /// ViewModel must already be set.
        /// </summary>
        public void BindCommands()
        {
            ((BarButtonItem)Ribbon.Items["barButtonAcquisisci"]).BindCommand(() => ViewModel.AcquisisciDocumenti(), ViewModel);
            ((BarButtonItem)Ribbon.Items["barButtonImporta"]).BindCommand(() => ViewModel.ImportaDocumenti(), ViewModel);
            ((BarButtonItem)Ribbon.Items["barButtonAggiorna"]).BindCommand(() => ViewModel.Aggiorna(), ViewModel);
            ((BarButtonItem)Ribbon.Items["barButtonConferma"]).BindCommand(() => ViewModel.ConfermaDocumenti(), ViewModel);
            ((BarButtonItem)Ribbon.Items["barButtonConfigurazioni"]).BindCommand(() => ViewModel.VerificaCredenziali(), ViewModel);

            ((BarButtonItem)Ribbon.Items["barButtonMappatura"]).BindCommand(() => ViewModel.MappaturaDatiASW(), ViewModel);

            ((BarButtonItem)Ribbon.Items["barButtonConfermaDocumentoCorrente"]).BindCommand(() => ViewModel.ConfermaDocumento(), ViewModel);
            ((BarButtonItem)Ribbon.Items["barButtonPianifica"]).BindCommand(() => ViewModel.Pianifica(), ViewModel);

            ((BarButtonItem)Ribbon.Items["barButtonAnagrafica"]).BindCommand(() => ViewModel.LeggiDatiAzienda(), ViewModel);
            ((BarButtonItem)Ribbon.Items["barButtonInviaXML"]).BindCommand(() => ViewModel.InviaDocumenti(), ViewModel);
            ((BarButtonItem)Ribbon.Items["barButtonAnteprimaTS"]).BindCommand(() => ViewModel.Anteprima(), ViewModel);
            ((BarButtonItem)Ribbon.Items["barButtonAnteprimaASW"]).BindCommand(() => ViewModel.AnteprimaASW(), ViewModel);
            ((BarButtonItem)Ribbon.Items["barButtonAnteprimaASWPDF"]).BindCommand(() => ViewModel.AnteprimaASWPDF(), ViewModel);

            ((BarButtonItem)Ribbon.Items["barButtonConsoleB2B"]).BindCommand(() => ViewModel.ApriConsole(), ViewModel);

            ((BarButtonItem)Ribbon.Items["barButtonArchiviaCCT"]).BindCommand(() => ViewModel.ArchiviaCCTDocumento(), ViewModel);

            ((BarButtonItem)Ribbon.Items["barButtonImportaDocumento"]).BindCommand(() => ViewModel.EseguiGestione(), ViewModel);
            ((BarButtonItem)Ribbon.Items["barButtonAnagraficheCliFor"]).BindCommand(() => ViewModel.EseguiGestioneDorriNexAnagrafiche(), ViewModel);

            ((BarButtonItem)Ribbon.Items["barButtonAccetta"]).BindCommand(() => ViewModel.AccettaDocumento(), ViewModel);
            ((BarButtonItem)Ribbon.Items["barButtonRifiuta"]).BindCommand(() => ViewModel.RifiutaDocumento(), ViewModel);
            ((BarButtonItem)Ribbon.Items["barButtonImportato"]).BindCommand(() => ViewModel.ImportatoDocumento(), ViewModel);
            ((BarButtonItem)Ribbon.Items["barButtonElimina"]).BindCommand(() => ViewModel.EliminaDocumento(), ViewModel);
            ((BarButtonItem)Ribbon.Items["barButtonAzzeraStato"]).BindCommand(() => ViewModel.AzzeraStatoDocumento(), ViewModel);
        }

        /// <summary>
        /// The broker calls this for each ShowDialog message; the user's choice is written back
        /// into the event args, where the publisher reads it after publishing.
        /// </summary>
        [EventSubscription("topic://MainView/ShowDialog", typeof(OnPublisher))]
        public void OnShowDialogBox(object sender, ShowMessageBoxEventArgs e)
        {
            // ShowMessage's return value replaces the None default.
            DialogResult result = DialogResult.None;
            result = MessageBoxService.ShowMessage(e.Owner, e.MessageType, e.Caption, e.Message);
            e.Result = result;
        }

        /// <summary>
        /// A single ribbon toggle shows or hides both the find panel and the auto-filter row, so
        /// the two always match the button's Down state.
        /// </summary>
        private void DocumentoView_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool find = ((BarButtonItem)Ribbon.Items["barButtonFiltri"]).Down;
            gridView.OptionsFind.AlwaysVisible = find;
            gridView.OptionsView.ShowAutoFilterRow = find;
        }

        private void DocumentoView_Load(object sender, EventArgs e)
        {
            // Commands are bound before registering, so a broker message arriving right after
            // registration already finds the buttons wired.
            BindCommands();
            // Registering makes the broker scan the EventSubscription attributes, which connects
            // OnShowDialogBox to its topic.
            Eventbroker.Register(this);
            ((BarButtonItem)Ribbon.Items["barButtonFiltri"]).DownChanged += DocumentoView_DownChanged;
        }

        private void _gridControl_ProcessGridKey(object sender, KeyEventArgs e)
        {
            DevExpress.XtraGrid.GridControl grid = sender as DevExpress.XtraGrid.GridControl;
            DevExpress.XtraGrid.Views.Grid.GridView view = grid.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;

            bool setHandle = false;
            // The match is exact: Ctrl+C with Shift or Alt also held does not count and goes on to
            // the grid.
            if (e.KeyData == (Keys.C | Keys.Control))
            {
                value = view.GetFocusedValue();
                // A null or empty cell leaves the clipboard as it was.
                if (value != null && !string.IsNullOrEmpty(value.ToString()))
                    Clipboard.SetText(value.ToString());
                // The key is marked handled even when nothing was copied, so the grid's own Ctrl+C
                // copy never runs.
                setHandle = true;
            }

            // For every other key both flags stay false, and the grid handles the key as usual.
            e.Handled = setHandle;
            e.SuppressKeyPress = setHandle;
        }
    }
}
