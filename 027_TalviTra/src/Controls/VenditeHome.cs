/*
 * Holds four child panels in a DevExpress layout and passes their task clicks on as its own
 * events, so a menu host only ever sees this control. Clicks from the new and more task panels go
 * out as TaskClicked, and clicks from the find panel go out as FindTaskClicked. Title is worked
 * out again on every read from the global branch selection. The constructor can only hook up
 * events after InitializeComponent has created the child panels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lorbemex.OBRAZO.UI;

namespace TalviTra.Controls
{
    public class VenditeHome : XtraUserControl, IMenuLoadableHomeControl
    {       
        private ReportSelector reportSelector;
        private VenditeNewTask venditeNewTask;
        private VenditeMoreTask venditeMoreTask;
        private VenditeFindTask venditeFindTask;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNewTask;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMoreTask;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTrova;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReport;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public event TaskClickedEventHandler TaskClicked;
        public event TaskClickedEventHandler FindTaskClicked;

        public VenditeHome()
        {
            // This call must come before the subscriptions below, because it creates the child
            // panels. Moving it later would leave those fields null and make the subscriptions
            // throw.
            InitializeComponent();

            this.venditeFindTask.FindTaskClicked += new TaskClickedEventHandler(venditeFindTask_FindTaskClicked);
            this.venditeNewTask.TaskClicked += new TaskClickedEventHandler(InternalTaskClicked);
            this.venditeMoreTask.TaskClicked += new TaskClickedEventHandler(InternalTaskClicked);
        }

        #region IMenuLoadableControl
        Control IMenuLoadableControl.Control
        {
            get { return this; }
        }

        /// <summary>
        /// Raises the click again with this control as sender and a new args object that carries
        /// the same Task, so handlers never get the inner panel. If nothing has subscribed, the
        /// click is dropped without an error.
        /// </summary>
        private void InternalTaskClicked(object sender, TaskClickedEventArgs e)
        {
            if (this.TaskClicked != null) {
                TaskClicked.Invoke(this, new TaskClickedEventArgs(e.Task));
            }
        }

        /// <summary>
        /// Passes clicks on the same way, but to FindTaskClicked, so a host can handle find
        /// requests apart from other tasks.
        /// </summary>
        private void venditeFindTask_FindTaskClicked(object sender, TaskClickedEventArgs e)
        {
            if (this.FindTaskClicked != null) {
                FindTaskClicked.Invoke(this, new TaskClickedEventArgs(e.Task));
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is only disposed on an explicit dispose, not during
            // finalization.
            if (disposing && components != null) {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VenditeHome));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.venditeMoreTask = new TalviTra.Controls.VenditeMoreTask();
            this.venditeFindTask = new TalviTra.Controls.VenditeFindTask();
            this.reportSelector = new TalviTra.Controls.ReportSelector();
            this.venditeNewTask = new TalviTra.Controls.VenditeNewTask();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemNewTask = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMoreTask = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTrova = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemReport = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewTask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMoreTask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTrova)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReport)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.venditeMoreTask);
            this.layoutControl1.Controls.Add(this.venditeFindTask);
            this.layoutControl1.Controls.Add(this.reportSelector);
            this.layoutControl1.Controls.Add(this.venditeNewTask);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(934, 680);
            this.layoutControl1.TabIndex = 15;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // venditeMoreTask
            // 
            this.venditeMoreTask.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.venditeMoreTask.Appearance.Options.UseBackColor = true;
            this.venditeMoreTask.Location = new System.Drawing.Point(12, 462);
            this.venditeMoreTask.Name = "venditeMoreTask";
            this.venditeMoreTask.Size = new System.Drawing.Size(670, 101);
            this.venditeMoreTask.TabIndex = 4;
            // 
            // venditeFindTask
            // 
            this.venditeFindTask.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.venditeFindTask.Appearance.Options.UseBackColor = true;
            this.venditeFindTask.Location = new System.Drawing.Point(12, 567);
            this.venditeFindTask.Name = "venditeFindTask";
            this.venditeFindTask.Size = new System.Drawing.Size(670, 101);
            this.venditeFindTask.TabIndex = 12;
            // 
            // reportSelector
            // 
            this.reportSelector.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.reportSelector.Appearance.Options.UseBackColor = true;
            this.reportSelector.Location = new System.Drawing.Point(686, 12);
            this.reportSelector.Name = "reportSelector";
            this.reportSelector.Padding = new System.Windows.Forms.Padding(5);
            this.reportSelector.Size = new System.Drawing.Size(236, 216);
            this.reportSelector.TabIndex = 7;
            // 
            // venditeNewTask
            // 
            this.venditeNewTask.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.venditeNewTask.Appearance.Options.UseBackColor = true;
            this.venditeNewTask.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("venditeNewTask.BackgroundImage")));
            this.venditeNewTask.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.venditeNewTask.Location = new System.Drawing.Point(12, 12);
            this.venditeNewTask.Name = "venditeNewTask";
            this.venditeNewTask.Size = new System.Drawing.Size(670, 446);
            this.venditeNewTask.TabIndex = 3;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemNewTask,
            this.layoutControlItemMoreTask,
            this.layoutControlItemTrova,
            this.layoutControlItemReport});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(934, 680);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemNewTask
            // 
            this.layoutControlItemNewTask.Control = this.venditeNewTask;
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
            // layoutControlItemMoreTask
            // 
            this.layoutControlItemMoreTask.Control = this.venditeMoreTask;
            this.layoutControlItemMoreTask.CustomizationFormText = "layoutControlItemMoreTask";
            this.layoutControlItemMoreTask.Location = new System.Drawing.Point(0, 450);
            this.layoutControlItemMoreTask.MaxSize = new System.Drawing.Size(0, 116);
            this.layoutControlItemMoreTask.MinSize = new System.Drawing.Size(111, 105);
            this.layoutControlItemMoreTask.Name = "layoutControlItemMoreTask";
            this.layoutControlItemMoreTask.Size = new System.Drawing.Size(674, 105);
            this.layoutControlItemMoreTask.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemMoreTask.Text = "layoutControlItemMoreTask";
            this.layoutControlItemMoreTask.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMoreTask.TextToControlDistance = 0;
            this.layoutControlItemMoreTask.TextVisible = false;
            // 
            // layoutControlItemTrova
            // 
            this.layoutControlItemTrova.Control = this.venditeFindTask;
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
            // layoutControlItemReport
            // 
            this.layoutControlItemReport.Control = this.reportSelector;
            this.layoutControlItemReport.CustomizationFormText = "layoutControlItemReport";
            this.layoutControlItemReport.Location = new System.Drawing.Point(674, 0);
            this.layoutControlItemReport.MaxSize = new System.Drawing.Size(240, 220);
            this.layoutControlItemReport.MinSize = new System.Drawing.Size(240, 220);
            this.layoutControlItemReport.Name = "layoutControlItemReport";
            this.layoutControlItemReport.Size = new System.Drawing.Size(240, 660);
            this.layoutControlItemReport.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemReport.Text = "layoutControlItemReport";
            this.layoutControlItemReport.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemReport.TextToControlDistance = 0;
            this.layoutControlItemReport.TextVisible = false;
            // 
            // VenditeHome
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(218)))), ((int)(((byte)(250)))));
            this.Appearance.Options.UseBackColor = true;
            this.Controls.Add(this.layoutControl1);
            this.Name = "VenditeHome";
            this.Size = new System.Drawing.Size(934, 680);
            this.Load += new System.EventHandler(this.VenditeHome_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewTask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMoreTask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTrova)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReport)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void VenditeHome_Load(object sender, System.EventArgs e)
        {
        }

        public override void Refresh()
        {
            base.Refresh();
        }

        public string Title {
            get { return GetTitle(); }
        }

        /// <summary>
        /// A negative branch OID counts as no branch selected. In that case the title is the
        /// application product name plus a notice. Otherwise the format gives "company [branch]",
        /// so descriptions "A" and "B" produce "A [B]".
        /// </summary>
        private string GetTitle() {
            if (DMTApplicationGlobals.Instance.Filiale.OID < 0) {
                return string.Format("{0} - Nessuna filale selezionata", System.Windows.Forms.Application.ProductName);
            }
            return string.Format("{0} [{1}]", DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.Descrizione, DMTApplicationGlobals.Instance.Filiale.Descrizione);
        }

        #region IMenuLoadableControl Members

        string IMenuLoadableControl.Name
        {
            get { return this.Name; }
        }

        /// <summary>
        /// These explicit members pass straight through to the base Control, so size, visibility
        /// and layout set through the interface act on this control itself.
        /// </summary>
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
