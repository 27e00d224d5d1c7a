namespace TustenaCRMUI.Controls
{
  partial class AziendaControl
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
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
      this.gridControlAziende = new DevExpress.XtraGrid.GridControl();
      this.bindingSourceAziende = new System.Windows.Forms.BindingSource(this.components);
      this.gridViewAziende = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colSeleziona = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemCheckEditSeleziona = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.colAnagrafica = new DevExpress.XtraGrid.Columns.GridColumn();
      ((System.ComponentModel.ISupportInitialize)(this.gridControlAziende)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAziende)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewAziende)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSeleziona)).BeginInit();
      this.SuspendLayout();
      // 
      // gridControlAziende
      // 
      this.gridControlAziende.Cursor = System.Windows.Forms.Cursors.Default;
      this.gridControlAziende.DataSource = this.bindingSourceAziende;
      this.gridControlAziende.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridControlAziende.Location = new System.Drawing.Point(0, 0);
      this.gridControlAziende.MainView = this.gridViewAziende;
      this.gridControlAziende.Name = "gridControlAziende";
      this.gridControlAziende.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditSeleziona});
      this.gridControlAziende.Size = new System.Drawing.Size(534, 295);
      this.gridControlAziende.TabIndex = 0;
      this.gridControlAziende.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAziende});
      // 
      // gridViewAziende
      // 
      this.gridViewAziende.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.gridViewAziende.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSeleziona,
            this.colAnagrafica});
      this.gridViewAziende.GridControl = this.gridControlAziende;
      this.gridViewAziende.Name = "gridViewAziende";
      this.gridViewAziende.OptionsView.ShowGroupPanel = false;
      this.gridViewAziende.OptionsView.ShowIndicator = false;
      // 
      // colSeleziona
      // 
      this.colSeleziona.Caption = "Seleziona";
      this.colSeleziona.ColumnEdit = this.repositoryItemCheckEditSeleziona;
      this.colSeleziona.FieldName = "Selezionata";
      this.colSeleziona.Name = "colSeleziona";
      this.colSeleziona.Visible = true;
      this.colSeleziona.VisibleIndex = 0;
      this.colSeleziona.Width = 63;
      // 
      // repositoryItemCheckEditSeleziona
      // 
      this.repositoryItemCheckEditSeleziona.AutoHeight = false;
      this.repositoryItemCheckEditSeleziona.Name = "repositoryItemCheckEditSeleziona";
      this.repositoryItemCheckEditSeleziona.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEditSeleziona_CheckedChanged);
      // 
      // colAnagrafica
      // 
      this.colAnagrafica.Caption = "Azienda";
      this.colAnagrafica.FieldName = "Anagrafica";
      this.colAnagrafica.Name = "colAnagrafica";
      this.colAnagrafica.OptionsColumn.AllowEdit = false;
      this.colAnagrafica.OptionsColumn.ReadOnly = true;
      this.colAnagrafica.Visible = true;
      this.colAnagrafica.VisibleIndex = 1;
      this.colAnagrafica.Width = 453;
      // 
      // AziendaControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.gridControlAziende);
      this.Name = "AziendaControl";
      this.Size = new System.Drawing.Size(534, 295);
      ((System.ComponentModel.ISupportInitialize)(this.gridControlAziende)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAziende)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewAziende)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSeleziona)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private DevExpress.XtraGrid.GridControl gridControlAziende;
    private System.Windows.Forms.BindingSource bindingSourceAziende;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewAziende;
    private DevExpress.XtraGrid.Columns.GridColumn colAnagrafica;
    private DevExpress.XtraGrid.Columns.GridColumn colSeleziona;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditSeleziona;
  }
}
