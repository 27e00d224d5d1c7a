/*
 * Hosts a report view and a chart view on two tab pages whose headers are hidden, so callers pick
 * the visible one through SetTabVisible. SelectedTask reads its value from whichever view is on
 * screen. Refresh also refreshes the chart. On every call after the first, it copies the parent
 * MainForm's back colour onto the report page. Title is built from the global branch data and also
 * applies that colour when a MainForm parent exists. The menu interface members only forward to
 * the control's own Name, Size, Visible and layout methods.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lorbemex.Rss;
using System.Collections.Generic;
using System.Data.SqlClient;
using log4net;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.Xpo;
using Lorbemex.OBRAZO.Legacy;
using DevExpress.XtraCharts;



namespace TalviTra.Controls
{
	public class AnalisiHome : DevExpress.XtraEditors.XtraUserControl, IMenuLoadableOtherControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageReport;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageChart;
        private ReportHome reportHome;
		private ChartHome chartHome;
		/// <summary>
		/// Any selected page other than the report page falls through to the chart, so the chart's
		/// task is returned whenever the chart page is showing.
		/// </summary>
		public System.Guid SelectedTask
		{
			get
			{
				if (xtraTabControl.SelectedTabPage == xtraTabPageReport)
				{
					return reportHome.SubCategoryGuid;
				}
				else
                {
					return chartHome.SelectedTask;
				}
			}
		}


		/// <summary>
		/// Makes the first Refresh skip the colour reload; only the second and later calls run
		/// ReloadUserSettingsEvent.
		/// </summary>
		bool bFirstTime = true;
		public AnalisiHome()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();			
		}

        public ReportHome ReportHome
        {
            get { return reportHome; }
        }
        public ChartHome ChartHome
        {
            get { return chartHome; }
        }
        

        /// <summary>
        /// Index 0 is the report page and 1 the chart page, following the AddRange order in
        /// InitializeComponent.
        /// </summary>
        public void SetTabVisible(int index)
        {
            xtraTabControl.SelectedTabPageIndex = index;
        }

        /// <summary>
        /// The chart is refreshed on every call, while the report page colour is refreshed only
        /// from the second call on.
        /// </summary>
        public override void Refresh()
		{
			base.Refresh();
			chartHome.Refresh();
			if (bFirstTime)
			{
				bFirstTime = false;
			}
			else
			{
				ReloadUserSettingsEvent();
			}
		  
		}

		#region IMenuLoadableOtherControl		
		/// <summary>
		/// Returns the control itself, so the menu host places this whole tabbed control.
		/// </summary>
		System.Windows.Forms.Control IMenuLoadableControl.Control
		{
			get
			{
				return this;
			}
		}

		public string Title
		{					   
			get
			{
				return GetTitle();
			}
		}

		#endregion		

		#region Private Methods
		/// <summary>
		/// A negative branch OID gives the "no branch selected" text; otherwise the result is
		/// "company [branch]", e.g. "Acme [North]". As a side step it applies the parent form's
		/// back colour to the report page.
		/// </summary>
		private string GetTitle()
		{
			if (DMTApplicationGlobals.Instance.Filiale.OID < 0)			
				return string.Format("{0} - Nessuna filale selezionata", Application.ProductName);			
			string titolo = string.Format("{0} [{1}]", 
				DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.Descrizione,				
				DMTApplicationGlobals.Instance.Filiale.Descrizione);
			if ((MainForm)ParentForm != null)
			{
				xtraTabPageReport.Appearance.PageClient.BackColor = ((MainForm)ParentForm).BackColor;
				xtraTabPageReport.Appearance.PageClient.Options.UseBackColor = true;
			}
			return titolo;
		}
	    
		/// <summary>
		/// Needs a MainForm as ParentForm, because the cast and the BackColor read have no guard
		/// here.
		/// </summary>
		private void ReloadUserSettingsEvent()
		{
			xtraTabPageReport.Appearance.PageClient.BackColor = ((MainForm)ParentForm).BackColor;
			xtraTabPageReport.Appearance.PageClient.Options.UseBackColor = true;
		}
		#endregion
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}				
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageReport = new DevExpress.XtraTab.XtraTabPage();
            this.reportHome = new TalviTra.Controls.ReportHome();
            this.xtraTabPageChart = new DevExpress.XtraTab.XtraTabPage();
            this.chartHome = new TalviTra.Controls.ChartHome();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabPageReport.SuspendLayout();
            this.xtraTabPageChart.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.xtraTabControl.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.xtraTabControl.Appearance.Options.UseBackColor = true;
            this.xtraTabControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.PaintStyleName = "Flat";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPageReport;
            this.xtraTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl.Size = new System.Drawing.Size(590, 553);
            this.xtraTabControl.TabIndex = 0;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageReport,
            this.xtraTabPageChart});
            // 
            // xtraTabPageReport
            // 
            this.xtraTabPageReport.Controls.Add(this.reportHome);
            this.xtraTabPageReport.Name = "xtraTabPageReport";
            this.xtraTabPageReport.Size = new System.Drawing.Size(590, 553);
            this.xtraTabPageReport.Text = "xtraTabPage1";
            // 
            // reportHome
            // 
            this.reportHome.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.reportHome.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.reportHome.Appearance.Options.UseBackColor = true;
            this.reportHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportHome.Location = new System.Drawing.Point(0, 0);
            this.reportHome.Name = "reportHome";
            this.reportHome.Size = new System.Drawing.Size(590, 553);
            this.reportHome.SubCategoryGuid = new System.Guid("7a02a9dd-40b2-4e75-9fc1-81e9d05ef313");
            this.reportHome.TabIndex = 0;
            // 
            // xtraTabPageChart
            // 
            this.xtraTabPageChart.Controls.Add(this.chartHome);
            this.xtraTabPageChart.Name = "xtraTabPageChart";
            this.xtraTabPageChart.Size = new System.Drawing.Size(590, 553);
            this.xtraTabPageChart.Text = "xtraTabPage2";
            // 
            // chartHome
            // 
            this.chartHome.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chartHome.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.chartHome.Appearance.Options.UseBackColor = true;
            this.chartHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartHome.Location = new System.Drawing.Point(0, 0);
            this.chartHome.Name = "chartHome";
            this.chartHome.SelectedTask = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chartHome.Size = new System.Drawing.Size(590, 553);
            this.chartHome.TabIndex = 0;
            // 
            // AnalisiHome
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl);
            this.Name = "AnalisiHome";
            this.Size = new System.Drawing.Size(590, 553);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabPageReport.ResumeLayout(false);
            this.xtraTabPageChart.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		#region IMenuLoadableControl		
		/// <summary>
		/// These explicit members only pass through to the UserControl's own members of the same
		/// name.
		/// </summary>
		string TalviTra.Controls.IMenuLoadableControl.Name
		{
			get
			{
				return this.Name;
			}
		}

		Size TalviTra.Controls.IMenuLoadableControl.Size
		{
			get
			{
				return this.Size;
			}
			set
			{
				this.Size = value;
			}
		}

		bool TalviTra.Controls.IMenuLoadableControl.Visible
		{
			get
			{
				return this.Visible;
			}
			set
			{
				this.Visible = value;
			}
		}

		void TalviTra.Controls.IMenuLoadableControl.SuspendLayout()
		{
			this.SuspendLayout();
		}

		void TalviTra.Controls.IMenuLoadableControl.ResumeLayout(bool performLayout)
		{
			this.ResumeLayout(performLayout);
		}

		#endregion
	}
}
