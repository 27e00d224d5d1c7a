/*
 * A WinForms view showing a read-only grid of AttivitaPianificataHistory records, with a first
 * column that draws an icon for each row's TipoHistory value. The constructor runs the designer
 * setup, then adds the combo items that map each TipoHistory value to an image in
 * imageCollectionLog. The grid's popup handler hides the column customization entry in header
 * menus.
 */
using Lorbemex.OBRAZO.ActivityHistory.Model;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DorriNexAnagrafiche.View
{
    public class CronologiaView : MainBaseView
    {
        #region Variabili
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridControlCronologia;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCronologia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCronologia;
        /// <summary>
        /// Its DataSource is set to the AttivitaPianificataHistory type, which gives the grid its
        /// column schema before any real list is bound.
        /// </summary>
        private System.Windows.Forms.BindingSource attivitaPianificataTipoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoAttivita;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCreazione;
        private DevExpress.XtraGrid.Columns.GridColumn colTitolo;
        private DevExpress.XtraGrid.Columns.GridColumn colDettaglio;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoHistory;
        private DevExpress.XtraGrid.Columns.GridColumn colMachineName;
        private DevExpress.XtraGrid.Columns.GridColumn colIDOggetto;
        private DevExpress.XtraGrid.Columns.GridColumn colIDTipoOggetto;
        private DevExpress.XtraGrid.Columns.GridColumn colIDDocumento;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxLog;
        private DevExpress.Utils.ImageCollection imageCollectionLog;
        private System.ComponentModel.IContainer components = null;
        #endregion

        public CronologiaView()
        {
            InitializeComponent();

            // This has to run after InitializeComponent, which creates the repository item. Image
            // indexes 0, 1 and 2 must match the order of InsertImage calls: info, error, warning.
            // The empty captions leave only the icon in the 26-pixel column.
            repositoryItemImageComboBoxLog.Items.AddRange(new ImageComboBoxItem[] 
            { 
                new ImageComboBoxItem("", TipoHistory.Informazione, 0), 
                new ImageComboBoxItem("", TipoHistory.Errore, 1), 
                new ImageComboBoxItem("", TipoHistory.Avviso, 2) 
            });
        }

        /// <summary>
        /// Browsable(false) keeps the property out of the designer's property grid.
        /// </summary>
        [Browsable(false)]
        public DevExpress.XtraGrid.GridControl Grid
        {
            get { return gridControlCronologia; }
        }

        public ViewModel.CronologiaViewModel ViewModel { get; set; }

        private void gridViewCronologia_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Only column header menus are changed. Other grid menus are left as they are.
            if (e.MenuType == GridMenuType.Column)
            {
                DXMenuItem item = GetItemByStringId(e.Menu, GridStringId.MenuColumnColumnCustomization);
                if (item != null)
                    item.Visible = false;
            }
        }

        /// <summary>
        /// Matches on the caption from the active GridLocalizer, so the lookup works under any UI
        /// language. It returns the first match, or null if the menu lacks the item.
        /// </summary>
        private DXMenuItem GetItemByStringId(DXPopupMenu menu, GridStringId id)
        {
            foreach (DXMenuItem item in menu.Items)
                if (item.Caption == GridLocalizer.Active.GetLocalizedString(id))
                    return item;
            return null;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container owns the binding source and the image collection, since both were
            // created with this.components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CronologiaView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlCronologia = new DevExpress.XtraGrid.GridControl();
            this.attivitaPianificataTipoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewCronologia = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTipoHistory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBoxLog = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollectionLog = new DevExpress.Utils.ImageCollection(this.components);
            this.colDataCreazione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitolo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDettaglio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoAttivita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMachineName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDOggetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDTipoOggetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemCronologia = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCronologia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attivitaPianificataTipoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCronologia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCronologia)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControlCronologia);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(803, 459);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridControlCronologia
            // 
            this.gridControlCronologia.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlCronologia.DataSource = this.attivitaPianificataTipoBindingSource;
            this.gridControlCronologia.Location = new System.Drawing.Point(12, 28);
            this.gridControlCronologia.MainView = this.gridViewCronologia;
            this.gridControlCronologia.Name = "gridControlCronologia";
            this.gridControlCronologia.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBoxLog});
            this.gridControlCronologia.Size = new System.Drawing.Size(779, 419);
            this.gridControlCronologia.TabIndex = 4;
            this.gridControlCronologia.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCronologia});
            // 
            // attivitaPianificataTipoBindingSource
            // 
            this.attivitaPianificataTipoBindingSource.DataSource = typeof(Lorbemex.OBRAZO.ActivityHistory.Model.AttivitaPianificataHistory);
            // 
            // gridViewCronologia
            // 
            this.gridViewCronologia.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTipoHistory,
            this.colDataCreazione,
            this.colTitolo,
            this.colDettaglio,
            this.colID,
            this.colTipoAttivita,
            this.colMachineName,
            this.colIDOggetto,
            this.colIDTipoOggetto,
            this.colIDDocumento});
            this.gridViewCronologia.GridControl = this.gridControlCronologia;
            this.gridViewCronologia.Name = "gridViewCronologia";
            this.gridViewCronologia.OptionsBehavior.Editable = false;
            this.gridViewCronologia.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewCronologia.OptionsCustomization.AllowFilter = false;
            this.gridViewCronologia.OptionsCustomization.AllowGroup = false;
            this.gridViewCronologia.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewCronologia.OptionsCustomization.AllowSort = false;
            this.gridViewCronologia.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewCronologia.OptionsView.ShowGroupPanel = false;
            this.gridViewCronologia.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewCronologia_PopupMenuShowing);
            // 
            // colTipoHistory
            // 
            this.colTipoHistory.ColumnEdit = this.repositoryItemImageComboBoxLog;
            this.colTipoHistory.FieldName = "TipoHistory";
            this.colTipoHistory.Name = "colTipoHistory";
            this.colTipoHistory.OptionsColumn.FixedWidth = true;
            this.colTipoHistory.OptionsColumn.ShowCaption = false;
            this.colTipoHistory.Visible = true;
            this.colTipoHistory.VisibleIndex = 0;
            this.colTipoHistory.Width = 26;
            // 
            // repositoryItemImageComboBoxLog
            // 
            this.repositoryItemImageComboBoxLog.AutoHeight = false;
            this.repositoryItemImageComboBoxLog.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBoxLog.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBoxLog.Name = "repositoryItemImageComboBoxLog";
            this.repositoryItemImageComboBoxLog.SmallImages = this.imageCollectionLog;
            // 
            // imageCollectionLog
            // 
            this.imageCollectionLog.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionLog.ImageStream")));
            this.imageCollectionLog.InsertImage(global::DorriNexAnagrafiche.Properties.Resources.info_16, "info_16", typeof(global::DorriNexAnagrafiche.Properties.Resources), 0);
            this.imageCollectionLog.Images.SetKeyName(0, "info_16");
            this.imageCollectionLog.InsertImage(global::DorriNexAnagrafiche.Properties.Resources.error_16, "error_16", typeof(global::DorriNexAnagrafiche.Properties.Resources), 1);
            this.imageCollectionLog.Images.SetKeyName(1, "error_16");
            this.imageCollectionLog.InsertImage(global::DorriNexAnagrafiche.Properties.Resources.warning_16, "warning_16", typeof(global::DorriNexAnagrafiche.Properties.Resources), 2);
            this.imageCollectionLog.Images.SetKeyName(2, "warning_16");
            // 
            // colDataCreazione
            // 
            this.colDataCreazione.DisplayFormat.FormatString = "G";
            this.colDataCreazione.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataCreazione.FieldName = "DataCreazione";
            this.colDataCreazione.Name = "colDataCreazione";
            this.colDataCreazione.Visible = true;
            this.colDataCreazione.VisibleIndex = 1;
            this.colDataCreazione.Width = 103;
            // 
            // colTitolo
            // 
            this.colTitolo.FieldName = "Titolo";
            this.colTitolo.Name = "colTitolo";
            this.colTitolo.Visible = true;
            this.colTitolo.VisibleIndex = 2;
            this.colTitolo.Width = 155;
            // 
            // colDettaglio
            // 
            this.colDettaglio.FieldName = "Dettaglio";
            this.colDettaglio.Name = "colDettaglio";
            this.colDettaglio.Visible = true;
            this.colDettaglio.VisibleIndex = 3;
            this.colDettaglio.Width = 477;
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // colTipoAttivita
            // 
            this.colTipoAttivita.FieldName = "TipoAttivita";
            this.colTipoAttivita.Name = "colTipoAttivita";
            // 
            // colMachineName
            // 
            this.colMachineName.FieldName = "MachineName";
            this.colMachineName.Name = "colMachineName";
            // 
            // colIDOggetto
            // 
            this.colIDOggetto.FieldName = "IDOggetto";
            this.colIDOggetto.Name = "colIDOggetto";
            // 
            // colIDTipoOggetto
            // 
            this.colIDTipoOggetto.FieldName = "IDTipoOggetto";
            this.colIDTipoOggetto.Name = "colIDTipoOggetto";
            // 
            // colIDDocumento
            // 
            this.colIDDocumento.FieldName = "IDDocumento";
            this.colIDDocumento.Name = "colIDDocumento";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemCronologia});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(803, 459);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemCronologia
            // 
            this.layoutControlItemCronologia.Control = this.gridControlCronologia;
            this.layoutControlItemCronologia.CustomizationFormText = "layoutControlItemCronologia";
            this.layoutControlItemCronologia.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemCronologia.Name = "layoutControlItemCronologia";
            this.layoutControlItemCronologia.Size = new System.Drawing.Size(783, 439);
            this.layoutControlItemCronologia.Text = "Esito elaborazione";
            this.layoutControlItemCronologia.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemCronologia.TextSize = new System.Drawing.Size(87, 13);
            // 
            // CronologiaView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "CronologiaView";
            this.Size = new System.Drawing.Size(803, 459);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCronologia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attivitaPianificataTipoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCronologia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCronologia)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
