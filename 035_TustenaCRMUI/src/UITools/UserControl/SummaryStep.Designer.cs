namespace TustenaCRMUI.UITools.UserControl
{
	partial class SummaryStep
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SummaryStep));
			DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
			DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
			DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
			DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
			this.colStateInt = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colState = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemImageComboBoxState = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
			this.gridControlSummary = new DevExpress.XtraGrid.GridControl();
			this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.gridViewSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxState)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlSummary)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewSummary)).BeginInit();
			this.SuspendLayout();
			// colStateInt
			this.colStateInt.Caption = "State Int";
			this.colStateInt.FieldName = "StateInt";
			this.colStateInt.Name = "colStateInt";
			// colState
			this.colState.Caption = "Stato";
			this.colState.ColumnEdit = this.repositoryItemImageComboBoxState;
			this.colState.FieldName = "State";
			this.colState.Name = "colState";
			this.colState.Visible = true;
			this.colState.VisibleIndex = 0;
			this.colState.Width = 20;
			// repositoryItemImageComboBoxState
			this.repositoryItemImageComboBoxState.AutoHeight = false;
			this.repositoryItemImageComboBoxState.Name = "repositoryItemImageComboBoxState";
			this.repositoryItemImageComboBoxState.SmallImages = this.imageCollection;
			// imageCollection
			this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
			this.imageCollection.InsertImage(global::TustenaCRMUI.Properties.Resources.provisioning16_disabled, "provisioning16_disabled", typeof(global::TustenaCRMUI.Properties.Resources), 0);
			this.imageCollection.Images.SetKeyName(0, "provisioning16_disabled");
			this.imageCollection.InsertImage(global::TustenaCRMUI.Properties.Resources.provisioning16_wait, "provisioning16_wait", typeof(global::TustenaCRMUI.Properties.Resources), 1);
			this.imageCollection.Images.SetKeyName(1, "provisioning16_wait");
			this.imageCollection.InsertImage(global::TustenaCRMUI.Properties.Resources.provisioning16_ok, "provisioning16_ok", typeof(global::TustenaCRMUI.Properties.Resources), 2);
			this.imageCollection.Images.SetKeyName(2, "provisioning16_ok");
			this.imageCollection.InsertImage(global::TustenaCRMUI.Properties.Resources.provisioning16_error, "provisioning16_error", typeof(global::TustenaCRMUI.Properties.Resources), 3);
			this.imageCollection.Images.SetKeyName(3, "provisioning16_error");
			// gridControlSummary
			this.gridControlSummary.Cursor = System.Windows.Forms.Cursors.Default;
			this.gridControlSummary.DataSource = this.bindingSource;
			this.gridControlSummary.Location = new System.Drawing.Point(265, 151);
			this.gridControlSummary.MainView = this.gridViewSummary;
			this.gridControlSummary.Name = "gridControlSummary";
			this.gridControlSummary.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemImageComboBoxState});
			this.gridControlSummary.Size = new System.Drawing.Size(344, 174);
			this.gridControlSummary.TabIndex = 3;
			this.gridControlSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewSummary});
			// gridViewSummary
			this.gridViewSummary.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gridViewSummary.Appearance.Row.Options.UseFont = true;
			this.gridViewSummary.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.gridViewSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colState,
			this.colDescription,
			this.colStateInt});
			this.gridViewSummary.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
			styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Silver;
			styleFormatCondition1.Appearance.Options.UseFont = true;
			styleFormatCondition1.Appearance.Options.UseForeColor = true;
			styleFormatCondition1.ApplyToRow = true;
			styleFormatCondition1.Column = this.colStateInt;
			styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
			styleFormatCondition1.Value1 = 0;
			styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			styleFormatCondition2.Appearance.Options.UseFont = true;
			styleFormatCondition2.ApplyToRow = true;
			styleFormatCondition2.Column = this.colStateInt;
			styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
			styleFormatCondition2.Value1 = 2;
			styleFormatCondition3.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			styleFormatCondition3.Appearance.Options.UseFont = true;
			styleFormatCondition3.ApplyToRow = true;
			styleFormatCondition3.Column = this.colStateInt;
			styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
			styleFormatCondition3.Value1 = 4;
			styleFormatCondition4.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			styleFormatCondition4.Appearance.ForeColor = System.Drawing.Color.Red;
			styleFormatCondition4.Appearance.Options.UseFont = true;
			styleFormatCondition4.Appearance.Options.UseForeColor = true;
			styleFormatCondition4.ApplyToRow = true;
			styleFormatCondition4.Column = this.colStateInt;
			styleFormatCondition4.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
			styleFormatCondition4.Value1 = 3;
			this.gridViewSummary.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
			styleFormatCondition1,
			styleFormatCondition2,
			styleFormatCondition3,
			styleFormatCondition4});
			this.gridViewSummary.GridControl = this.gridControlSummary;
			this.gridViewSummary.Name = "gridViewSummary";
			this.gridViewSummary.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridViewSummary.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridViewSummary.OptionsBehavior.Editable = false;
			this.gridViewSummary.OptionsBehavior.ReadOnly = true;
			this.gridViewSummary.OptionsCustomization.AllowColumnMoving = false;
			this.gridViewSummary.OptionsCustomization.AllowColumnResizing = false;
			this.gridViewSummary.OptionsCustomization.AllowFilter = false;
			this.gridViewSummary.OptionsCustomization.AllowGroup = false;
			this.gridViewSummary.OptionsCustomization.AllowQuickHideColumns = false;
			this.gridViewSummary.OptionsCustomization.AllowSort = false;
			this.gridViewSummary.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridViewSummary.OptionsSelection.EnableAppearanceFocusedRow = false;
			this.gridViewSummary.OptionsView.ShowColumnHeaders = false;
			this.gridViewSummary.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.gridViewSummary.OptionsView.ShowGroupPanel = false;
			this.gridViewSummary.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
			this.gridViewSummary.OptionsView.ShowIndicator = false;
			this.gridViewSummary.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
			this.gridViewSummary.RowSeparatorHeight = 5;
			// colDescription
			this.colDescription.Caption = "Description";
			this.colDescription.FieldName = "Description";
			this.colDescription.Name = "colDescription";
			this.colDescription.Visible = true;
			this.colDescription.VisibleIndex = 1;
			this.colDescription.Width = 378;
			// SummaryStep
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.BackgroundImage = global::TustenaCRMUI.Properties.Resources.step5;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.Controls.Add(this.gridControlSummary);
			this.Name = "SummaryStep";
			this.Load += new System.EventHandler(this.SummaryStep_Load);
			this.Controls.SetChildIndex(this.gridControlSummary, 0);
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxState)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlSummary)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewSummary)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.XtraGrid.GridControl gridControlSummary;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewSummary;
		private DevExpress.XtraGrid.Columns.GridColumn colState;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxState;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription;
		private DevExpress.Utils.ImageCollection imageCollection;
		private System.Windows.Forms.BindingSource bindingSource;
		private DevExpress.XtraGrid.Columns.GridColumn colStateInt;
	}
}
