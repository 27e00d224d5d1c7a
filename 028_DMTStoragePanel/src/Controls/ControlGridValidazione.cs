/*
 * Shows validation results in a read-only grid. Each row's Tipo is drawn with the image combo as
 * an icon plus caption, and its Descrizione is shown as plain text. The constructor appends the
 * icons first and then the combo items, which pick their icon by image index. Callers supply the
 * rows through InitDataSource, which feeds the bindingSource the grid is bound to. Sorting stays
 * available, but filtering, grouping, column moving and the column menus are switched off.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DMTStoragePanel.Model;
using DevExpress.XtraGrid.Views.Grid;

namespace DMTStoragePanel.Controls
{
    public class ControlGridValidazione : DevExpress.XtraEditors.XtraUserControl
    {
        #region Costruttore

        public ControlGridValidazione()
        {
            InitializeComponent();

            // The combo items below select images by index, so the order of these calls decides
            // which icon each event type shows.
            this.imageCollectionLogType.AddImage( Properties.Resources.INFO_16 );
            this.imageCollectionLogType.AddImage( Properties.Resources.ERRORE_16 );
            this.imageCollectionLogType.AddImage( Properties.Resources.alert_16 );
            this.repositoryItemImageComboBoxLogType.SmallImages = this.imageCollectionLogType;

            // Each item ties a LogEventType value to a caption and an image index. A cell whose
            // Tipo equals that value shows that caption and icon.
            this.repositoryItemImageComboBoxLogType.Items.AddRange( new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                                                                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Informazione", LogEventType.Informazione, 0),
                                                                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Errore", LogEventType.Errore, 1),
                                                                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Avviso", LogEventType.Avviso, 2)});
        }

        #endregion

        #region Metodi
        /// <summary>
        /// The grid reads rows through bindingSource, matching the FieldNames "Tipo" and
        /// "Descrizione", so passing a new list replaces every row shown.
        /// </summary>
        public void InitDataSource( IList<EsitoValidazione> validazione )
        {
            this.bindingSource.DataSource = validazione;
        }

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTipo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescrizione;
        private DevExpress.Utils.ImageCollection imageCollectionLogType;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxLogType;
        private System.Windows.Forms.BindingSource bindingSource;

        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }

            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlGridValidazione));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBoxLogType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridColumnDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.imageCollectionLogType = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxLogType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionLogType)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl.DataSource = this.bindingSource;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBoxLogType});
            this.gridControl.Size = new System.Drawing.Size(469, 150);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnTipo,
            this.gridColumnDescrizione});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsCustomization.AllowColumnMoving = false;
            this.gridView.OptionsCustomization.AllowFilter = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsMenu.EnableFooterMenu = false;
            this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsView.ShowDetailButtons = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowIndicator = false;
            // 
            // gridColumnTipo
            // 
            this.gridColumnTipo.Caption = "Tipo";
            this.gridColumnTipo.ColumnEdit = this.repositoryItemImageComboBoxLogType;
            this.gridColumnTipo.FieldName = "Tipo";
            this.gridColumnTipo.Name = "gridColumnTipo";
            this.gridColumnTipo.OptionsColumn.AllowEdit = false;
            this.gridColumnTipo.Visible = true;
            this.gridColumnTipo.VisibleIndex = 0;
            // 
            // repositoryItemImageComboBoxLogType
            // 
            this.repositoryItemImageComboBoxLogType.AutoHeight = false;
            this.repositoryItemImageComboBoxLogType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBoxLogType.Name = "repositoryItemImageComboBoxLogType";
            // 
            // gridColumnDescrizione
            // 
            this.gridColumnDescrizione.Caption = "Descrizione";
            this.gridColumnDescrizione.FieldName = "Descrizione";
            this.gridColumnDescrizione.Name = "gridColumnDescrizione";
            this.gridColumnDescrizione.OptionsColumn.AllowEdit = false;
            this.gridColumnDescrizione.Visible = true;
            this.gridColumnDescrizione.VisibleIndex = 1;
            this.gridColumnDescrizione.Width = 376;
            // 
            // imageCollectionLogType
            // 
            this.imageCollectionLogType.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionLogType.ImageStream")));
            // 
            // ControlGridValidazione
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Name = "ControlGridValidazione";
            this.Size = new System.Drawing.Size(469, 150);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxLogType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionLogType)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
