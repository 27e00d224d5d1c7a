/*
 * A home screen user control that places a new-task panel, a more-tasks panel, a find panel and a
 * report selector in one DevExpress layout. Its constructor subscribes to the panels' click
 * events, and the handlers re-raise them as this control's own events, so a host listens only
 * here. Its title comes from the globally selected branch. The explicit interface members pass
 * through to the base control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;


namespace TalviTra.Controls
{
	public class ContabilitàHome : DevExpress.XtraEditors.XtraUserControl, IMenuLoadableHomeControl, IMenuLoadableControl
	{
		private ReportSelector reportSelector1;
		private ContabilitàFindTask contabilitàFindTask1;
		private ContabilitàMoreTask contabilitàMoreTask1;
		private ContabilitàNewTaskcs contabilitàNewTaskcs1;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAltreAttivita;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNewTask;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAltreAttivita;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTrova;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReportSelector;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        /// <summary>
        /// Raised only for clicks in the find panel, while TaskClicked gathers clicks from both the
        /// more-tasks and the new-task panels.
        /// </summary>
        public event TaskClickedEventHandler FindTaskClicked;
        public event TaskClickedEventHandler TaskClicked;

		public ContabilitàHome()
		{
			InitializeComponent();
			// These subscriptions must come after InitializeComponent, because the panel fields
			// are null until it creates them.
			this.contabilitàFindTask1.FindTaskClicked += new TaskClickedEventHandler(contabilitàFindTask1_FindTaskClicked);
			this.contabilitàMoreTask1.TaskClicked += new TaskClickedEventHandler(CT_TaskClicked);
			this.contabilitàNewTaskcs1.TaskClicked += new TaskClickedEventHandler(CT_TaskClicked);
		}
        
        /// <summary>
        /// Returns this control itself, so a menu host can place it in a container.
        /// </summary>
        Control IMenuLoadableControl.Control { get { return this; } }

		/// <summary>
		/// Builds new arguments that carry the same Task but uses this control as the sender.
		/// Listeners therefore never see the inner panel. When there are no subscribers, the click
		/// is dropped.
		/// </summary>
		private void CT_TaskClicked(object sender, TaskClickedEventArgs e)
		{
			if (TaskClicked != null)
                TaskClicked(this, new TaskClickedEventArgs(e.Task));
		}

        private void contabilitàFindTask1_FindTaskClicked(object sender, TaskClickedEventArgs e)
		{
            if (FindTaskClicked != null)
                FindTaskClicked(this, new TaskClickedEventArgs(e.Task));
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContabilitàHome));
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.contabilitàFindTask1 = new TalviTra.Controls.ContabilitàFindTask();
			this.contabilitàMoreTask1 = new TalviTra.Controls.ContabilitàMoreTask();
			this.contabilitàNewTaskcs1 = new TalviTra.Controls.ContabilitàNewTaskcs();
			this.reportSelector1 = new TalviTra.Controls.ReportSelector();
			this.layoutControlGroupAltreAttivita = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemNewTask = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemAltreAttivita = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemTrova = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemReportSelector = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAltreAttivita)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewTask)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAltreAttivita)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTrova)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReportSelector)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.AllowCustomizationMenu = false;
			this.layoutControl1.Controls.Add(this.contabilitàFindTask1);
			this.layoutControl1.Controls.Add(this.contabilitàMoreTask1);
			this.layoutControl1.Controls.Add(this.contabilitàNewTaskcs1);
			this.layoutControl1.Controls.Add(this.reportSelector1);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
			this.layoutControl1.Root = this.layoutControlGroupAltreAttivita;
			this.layoutControl1.Size = new System.Drawing.Size(934, 680);
			this.layoutControl1.TabIndex = 20;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// contabilitàFindTask1
			// 
			this.contabilitàFindTask1.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.contabilitàFindTask1.Appearance.Options.UseBackColor = true;
			this.contabilitàFindTask1.Location = new System.Drawing.Point(12, 567);
			this.contabilitàFindTask1.Name = "contabilitàFindTask1";
			this.contabilitàFindTask1.Size = new System.Drawing.Size(670, 101);
			this.contabilitàFindTask1.TabIndex = 15;
			// 
			// contabilitàMoreTask1
			// 
			this.contabilitàMoreTask1.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.contabilitàMoreTask1.Appearance.Options.UseBackColor = true;
			this.contabilitàMoreTask1.Location = new System.Drawing.Point(12, 462);
			this.contabilitàMoreTask1.Name = "contabilitàMoreTask1";
			this.contabilitàMoreTask1.Size = new System.Drawing.Size(670, 101);
			this.contabilitàMoreTask1.TabIndex = 16;
			// 
			// contabilitàNewTaskcs1
			// 
			this.contabilitàNewTaskcs1.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.contabilitàNewTaskcs1.Appearance.Options.UseBackColor = true;
			this.contabilitàNewTaskcs1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("contabilitàNewTaskcs1.BackgroundImage")));
			this.contabilitàNewTaskcs1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.contabilitàNewTaskcs1.Location = new System.Drawing.Point(12, 12);
			this.contabilitàNewTaskcs1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.contabilitàNewTaskcs1.Name = "contabilitàNewTaskcs1";
			this.contabilitàNewTaskcs1.Size = new System.Drawing.Size(670, 446);
			this.contabilitàNewTaskcs1.TabIndex = 19;
			// 
			// reportSelector1
			// 
			this.reportSelector1.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.reportSelector1.Appearance.Options.UseBackColor = true;
			this.reportSelector1.Location = new System.Drawing.Point(686, 12);
			this.reportSelector1.Name = "reportSelector1";
			this.reportSelector1.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.reportSelector1.Size = new System.Drawing.Size(236, 216);
			this.reportSelector1.TabIndex = 13;
			// 
			// layoutControlGroupAltreAttivita
			// 
			this.layoutControlGroupAltreAttivita.CustomizationFormText = "layoutControlGroupAltreAttivita";
			this.layoutControlGroupAltreAttivita.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItemNewTask,
			this.layoutControlItemAltreAttivita,
			this.layoutControlItemTrova,
			this.layoutControlItemReportSelector});
			this.layoutControlGroupAltreAttivita.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroupAltreAttivita.Name = "layoutControlGroupAltreAttivita";
			this.layoutControlGroupAltreAttivita.Size = new System.Drawing.Size(934, 680);
			this.layoutControlGroupAltreAttivita.Text = "layoutControlGroupAltreAttivita";
			this.layoutControlGroupAltreAttivita.TextVisible = false;
			// 
			// layoutControlItemNewTask
			// 
			this.layoutControlItemNewTask.Control = this.contabilitàNewTaskcs1;
			this.layoutControlItemNewTask.CustomizationFormText = "layoutControlItemNewTask";
			this.layoutControlItemNewTask.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemNewTask.MinSize = new System.Drawing.Size(600, 1);
			this.layoutControlItemNewTask.Name = "layoutControlItemNewTask";
			this.layoutControlItemNewTask.Size = new System.Drawing.Size(674, 450);
			this.layoutControlItemNewTask.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItemNewTask.Text = "layoutControlItemNewTask";
			this.layoutControlItemNewTask.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemNewTask.TextToControlDistance = 0;
			this.layoutControlItemNewTask.TextVisible = false;
			// 
			// layoutControlItemAltreAttivita
			// 
			this.layoutControlItemAltreAttivita.Control = this.contabilitàMoreTask1;
			this.layoutControlItemAltreAttivita.CustomizationFormText = "layoutControlItemAltreAttivita";
			this.layoutControlItemAltreAttivita.Location = new System.Drawing.Point(0, 450);
			this.layoutControlItemAltreAttivita.MaxSize = new System.Drawing.Size(0, 116);
			this.layoutControlItemAltreAttivita.MinSize = new System.Drawing.Size(111, 105);
			this.layoutControlItemAltreAttivita.Name = "layoutControlItemAltreAttivita";
			this.layoutControlItemAltreAttivita.Size = new System.Drawing.Size(674, 105);
			this.layoutControlItemAltreAttivita.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItemAltreAttivita.Text = "layoutControlItemAltreAttivita";
			this.layoutControlItemAltreAttivita.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemAltreAttivita.TextToControlDistance = 0;
			this.layoutControlItemAltreAttivita.TextVisible = false;
			// 
			// layoutControlItemTrova
			// 
			this.layoutControlItemTrova.Control = this.contabilitàFindTask1;
			this.layoutControlItemTrova.CustomizationFormText = "layoutControlItemTrova";
			this.layoutControlItemTrova.Location = new System.Drawing.Point(0, 555);
			this.layoutControlItemTrova.MaxSize = new System.Drawing.Size(0, 105);
			this.layoutControlItemTrova.MinSize = new System.Drawing.Size(111, 105);
			this.layoutControlItemTrova.Name = "layoutControlItemTrova";
			this.layoutControlItemTrova.Size = new System.Drawing.Size(674, 105);
			this.layoutControlItemTrova.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItemTrova.Text = "layoutControlItemTrova";
			this.layoutControlItemTrova.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemTrova.TextToControlDistance = 0;
			this.layoutControlItemTrova.TextVisible = false;
			// 
			// layoutControlItemReportSelector
			// 
			this.layoutControlItemReportSelector.Control = this.reportSelector1;
			this.layoutControlItemReportSelector.CustomizationFormText = "layoutControlItemReportSelector";
			this.layoutControlItemReportSelector.Location = new System.Drawing.Point(674, 0);
			this.layoutControlItemReportSelector.MaxSize = new System.Drawing.Size(240, 220);
			this.layoutControlItemReportSelector.MinSize = new System.Drawing.Size(240, 220);
			this.layoutControlItemReportSelector.Name = "layoutControlItemReportSelector";
			this.layoutControlItemReportSelector.Size = new System.Drawing.Size(240, 660);
			this.layoutControlItemReportSelector.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItemReportSelector.Text = "layoutControlItemReportSelector";
			this.layoutControlItemReportSelector.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemReportSelector.TextToControlDistance = 0;
			this.layoutControlItemReportSelector.TextVisible = false;
			// 
			// ContabilitàHome
			// 
			this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(218)))), ((int)(((byte)(250)))));
			this.Appearance.Options.UseBackColor = true;
			this.Controls.Add(this.layoutControl1);
			this.Name = "ContabilitàHome";
			this.Size = new System.Drawing.Size(934, 680);
			this.Load += new System.EventHandler(this.ContabilitàHome_Load);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAltreAttivita)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewTask)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAltreAttivita)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTrova)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReportSelector)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

        private void ContabilitàHome_Load(object sender, EventArgs e)
        {

        }
        
        public override void Refresh()
        {
            base.Refresh();
        }

		#region IMenuLoadableHomeControl Members

		public string Title
		{
			get { return GetTitle(); }
		}

		private string GetTitle()
		{           
            // A negative OID marks that no branch is selected, and the title then falls back to
            // the product name.
            if (DMTApplicationGlobals.Instance.Filiale.OID < 0)
            {
                return string.Format("{0} - Nessuna filale selezionata", Application.ProductName);
            }

            // This yields a title such as "Azienda [Filiale]", made from the company and branch
            // descriptions. The path Filiale.Attivita.Azienda must be non-null here.
            return string.Format("{0} [{1}]",
                        DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.Descrizione,
                        DMTApplicationGlobals.Instance.Filiale.Descrizione);
		}

		#endregion

		#region IMenuLoadableControl Members

		/// <summary>
		/// The explicit members below forward to the base control, so the menu host works on the
		/// real control state.
		/// </summary>
		string IMenuLoadableControl.Name
		{
			get { return base.Name; }
		}

		System.Drawing.Size IMenuLoadableControl.Size
		{
			get { return base.Size; }
			set { base.Size = value; }
		}

		bool IMenuLoadableControl.Visible
		{
			get { return base.Visible; }
			set { base.Visible = value; }
		}

		void IMenuLoadableControl.SuspendLayout()
		{
			base.SuspendLayout();
		}

		void IMenuLoadableControl.ResumeLayout(bool performLayout)
		{
			base.ResumeLayout(performLayout);
		}

		#endregion
	}
}
