/*
 * Shows a home panel for an accounting area: seven task lists in a two-column layout beside a
 * report selector, each filled on Load with one menu's tasks for one category or subcategory. The
 * constructor wires every list's click event, and the handlers pass each click on through this
 * control's own events. The "Trova" list raises FindTaskClicked while the other six raise
 * TaskClicked. Host code drives sizing, visibility and layout through the IMenuLoadableControl
 * members and reads Title for a heading.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraNavBar;
using DevExpress.Xpo;
using Lorbemex.OBRAZO.Legacy;
using Lorbemex.OBRAZO.UI;
using Lorbemex.OBRAZO.Navigator;

namespace TalviTra.Controls
{
    /// <summary>
    /// Implements both menu-loading interfaces, so a host can treat the panel as a plain control
    /// and also subscribe to its task-click events.
    /// </summary>
    public class ContabilitàHomeButtons : XtraUserControl, IMenuLoadableButtonsControl, IMenuLoadableControl
    {
        /// <summary>
        /// Crea una nuova istanza della classe <see cref="ContabilitàHomeButtons" />
        /// </summary>
        public ContabilitàHomeButtons()
        {
            // Must run first: the task views are created here, so subscribing before it would hit
            // null fields.
            InitializeComponent();

            verticalTasksViewContOrd.TaskClicked += verticalTasksView_TaskClick;
            verticalTasksViewOpPer.TaskClicked += verticalTasksView_TaskClick;
            verticalTasksViewCenResp.TaskClicked += verticalTasksView_TaskClick;
            verticalTasksViewScad.TaskClicked += verticalTasksView_TaskClick;
            verticalTasksViewComp.TaskClicked += verticalTasksView_TaskClick;
            verticalTasksViewCes.TaskClicked += verticalTasksView_TaskClick;
            // The "Trova" list gets its own handler so its clicks reach FindTaskClicked instead of
            // TaskClicked.
            verticalTasksViewTrova.TaskClicked += verticalTasksViewTrova_TaskClicked;
        }

        /// <summary>
        /// Raised for clicks in any list except "Trova"; the sender is this panel, not the inner
        /// list.
        /// </summary>
        public event TaskClickedEventHandler TaskClicked;
        public event TaskClickedEventHandler FindTaskClicked;

        /// <summary>
        /// Hands the panel itself to hosts that place it through the interface.
        /// </summary>
        Control IMenuLoadableControl.Control
        {
            get { return this; }
        }

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="ContabilitàHomeButtons" /> and optionally releases the managed resources. 
        /// </summary>
        /// <param name="disposing">True to release managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it was created and only on an explicit dispose, not
            // during finalization.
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.reportSelector = new TalviTra.Controls.ReportSelector();
            this.verticalTasksViewCenResp = new TalviTra.Controls.VerticalTasksView();
            this.verticalTasksViewOpPer = new TalviTra.Controls.VerticalTasksView();
            this.verticalTasksViewComp = new TalviTra.Controls.VerticalTasksView();
            this.verticalTasksViewScad = new TalviTra.Controls.VerticalTasksView();
            this.verticalTasksViewContOrd = new TalviTra.Controls.VerticalTasksView();
            this.verticalTasksViewTrova = new TalviTra.Controls.VerticalTasksView();
            this.verticalTasksViewCes = new TalviTra.Controls.VerticalTasksView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemContabilitaOrdinaria = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOperazioniPeriodiche = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemScadenze = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCentriResponsabilita = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCespiti = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCompensiATerzi = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTrova = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemReport = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemContabilitaOrdinaria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOperazioniPeriodiche)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemScadenze)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCentriResponsabilita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCespiti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCompensiATerzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTrova)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReport)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.reportSelector);
            this.layoutControl1.Controls.Add(this.verticalTasksViewCenResp);
            this.layoutControl1.Controls.Add(this.verticalTasksViewOpPer);
            this.layoutControl1.Controls.Add(this.verticalTasksViewComp);
            this.layoutControl1.Controls.Add(this.verticalTasksViewScad);
            this.layoutControl1.Controls.Add(this.verticalTasksViewContOrd);
            this.layoutControl1.Controls.Add(this.verticalTasksViewTrova);
            this.layoutControl1.Controls.Add(this.verticalTasksViewCes);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(900, 1500);
            this.layoutControl1.TabIndex = 20;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // reportSelector
            // 
            this.reportSelector.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.reportSelector.Appearance.Options.UseBackColor = true;
            this.reportSelector.Location = new System.Drawing.Point(660, 12);
            this.reportSelector.Name = "reportSelector";
            this.reportSelector.Padding = new System.Windows.Forms.Padding(5);
            this.reportSelector.Size = new System.Drawing.Size(236, 216);
            this.reportSelector.TabIndex = 15;
            // 
            // verticalTasksViewCenResp
            // 
            this.verticalTasksViewCenResp.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.verticalTasksViewCenResp.Appearance.Options.UseBackColor = true;
            this.verticalTasksViewCenResp.DataSource = null;
            this.verticalTasksViewCenResp.DisplayMember = null;
            this.verticalTasksViewCenResp.Location = new System.Drawing.Point(12, 406);
            this.verticalTasksViewCenResp.Name = "verticalTasksViewCenResp";
            this.verticalTasksViewCenResp.Size = new System.Drawing.Size(320, 1065);
            this.verticalTasksViewCenResp.TabIndex = 3;
            this.verticalTasksViewCenResp.TopLabel = "Centri di responsabilità";
            // 
            // verticalTasksViewOpPer
            // 
            this.verticalTasksViewOpPer.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.verticalTasksViewOpPer.Appearance.Options.UseBackColor = true;
            this.verticalTasksViewOpPer.DataSource = null;
            this.verticalTasksViewOpPer.DisplayMember = null;
            this.verticalTasksViewOpPer.Location = new System.Drawing.Point(12, 141);
            this.verticalTasksViewOpPer.Name = "verticalTasksViewOpPer";
            this.verticalTasksViewOpPer.Size = new System.Drawing.Size(320, 119);
            this.verticalTasksViewOpPer.TabIndex = 1;
            this.verticalTasksViewOpPer.TopLabel = "Operazioni periodiche";
            // 
            // verticalTasksViewComp
            // 
            this.verticalTasksViewComp.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.verticalTasksViewComp.Appearance.Options.UseBackColor = true;
            this.verticalTasksViewComp.DataSource = null;
            this.verticalTasksViewComp.DisplayMember = null;
            this.verticalTasksViewComp.Location = new System.Drawing.Point(336, 141);
            this.verticalTasksViewComp.Name = "verticalTasksViewComp";
            this.verticalTasksViewComp.Size = new System.Drawing.Size(320, 119);
            this.verticalTasksViewComp.TabIndex = 5;
            this.verticalTasksViewComp.TopLabel = "Compensi a terzi";
            // 
            // verticalTasksViewScad
            // 
            this.verticalTasksViewScad.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.verticalTasksViewScad.Appearance.Options.UseBackColor = true;
            this.verticalTasksViewScad.DataSource = null;
            this.verticalTasksViewScad.DisplayMember = null;
            this.verticalTasksViewScad.Location = new System.Drawing.Point(12, 264);
            this.verticalTasksViewScad.Name = "verticalTasksViewScad";
            this.verticalTasksViewScad.Size = new System.Drawing.Size(320, 138);
            this.verticalTasksViewScad.TabIndex = 2;
            this.verticalTasksViewScad.TopLabel = "Scadenze";
            // 
            // verticalTasksViewContOrd
            // 
            this.verticalTasksViewContOrd.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.verticalTasksViewContOrd.Appearance.Options.UseBackColor = true;
            this.verticalTasksViewContOrd.DataSource = null;
            this.verticalTasksViewContOrd.DisplayMember = null;
            this.verticalTasksViewContOrd.Location = new System.Drawing.Point(12, 12);
            this.verticalTasksViewContOrd.Name = "verticalTasksViewContOrd";
            this.verticalTasksViewContOrd.Size = new System.Drawing.Size(320, 125);
            this.verticalTasksViewContOrd.TabIndex = 0;
            this.verticalTasksViewContOrd.TopLabel = "Contabilità ordinaria";
            // 
            // verticalTasksViewTrova
            // 
            this.verticalTasksViewTrova.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.verticalTasksViewTrova.Appearance.Options.UseBackColor = true;
            this.verticalTasksViewTrova.DataSource = null;
            this.verticalTasksViewTrova.DisplayMember = null;
            this.verticalTasksViewTrova.Location = new System.Drawing.Point(336, 264);
            this.verticalTasksViewTrova.Name = "verticalTasksViewTrova";
            this.verticalTasksViewTrova.Size = new System.Drawing.Size(320, 1207);
            this.verticalTasksViewTrova.TabIndex = 14;
            this.verticalTasksViewTrova.TopLabel = "Trova";
            // 
            // verticalTasksViewCes
            // 
            this.verticalTasksViewCes.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.verticalTasksViewCes.Appearance.Options.UseBackColor = true;
            this.verticalTasksViewCes.DataSource = null;
            this.verticalTasksViewCes.DisplayMember = null;
            this.verticalTasksViewCes.Location = new System.Drawing.Point(336, 12);
            this.verticalTasksViewCes.Name = "verticalTasksViewCes";
            this.verticalTasksViewCes.Size = new System.Drawing.Size(320, 125);
            this.verticalTasksViewCes.TabIndex = 4;
            this.verticalTasksViewCes.TopLabel = "Cespiti";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemContabilitaOrdinaria,
            this.layoutControlItemOperazioniPeriodiche,
            this.layoutControlItemScadenze,
            this.layoutControlItemCentriResponsabilita,
            this.layoutControlItemCespiti,
            this.layoutControlItemCompensiATerzi,
            this.layoutControlItemTrova,
            this.layoutControlItemReport});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(908, 1483);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemContabilitaOrdinaria
            // 
            this.layoutControlItemContabilitaOrdinaria.Control = this.verticalTasksViewContOrd;
            this.layoutControlItemContabilitaOrdinaria.CustomizationFormText = "layoutControlItemContabilitaOrdinaria";
            this.layoutControlItemContabilitaOrdinaria.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemContabilitaOrdinaria.MinSize = new System.Drawing.Size(324, 31);
            this.layoutControlItemContabilitaOrdinaria.Name = "layoutControlItemContabilitaOrdinaria";
            this.layoutControlItemContabilitaOrdinaria.Size = new System.Drawing.Size(324, 129);
            this.layoutControlItemContabilitaOrdinaria.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemContabilitaOrdinaria.Text = "layoutControlItemContabilitaOrdinaria";
            this.layoutControlItemContabilitaOrdinaria.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemContabilitaOrdinaria.TextToControlDistance = 0;
            this.layoutControlItemContabilitaOrdinaria.TextVisible = false;
            // 
            // layoutControlItemOperazioniPeriodiche
            // 
            this.layoutControlItemOperazioniPeriodiche.Control = this.verticalTasksViewOpPer;
            this.layoutControlItemOperazioniPeriodiche.CustomizationFormText = "layoutControlItemOperazioniPeriodiche";
            this.layoutControlItemOperazioniPeriodiche.Location = new System.Drawing.Point(0, 129);
            this.layoutControlItemOperazioniPeriodiche.Name = "layoutControlItemOperazioniPeriodiche";
            this.layoutControlItemOperazioniPeriodiche.Size = new System.Drawing.Size(324, 123);
            this.layoutControlItemOperazioniPeriodiche.Text = "layoutControlItemOperazioniPeriodiche";
            this.layoutControlItemOperazioniPeriodiche.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOperazioniPeriodiche.TextToControlDistance = 0;
            this.layoutControlItemOperazioniPeriodiche.TextVisible = false;
            // 
            // layoutControlItemScadenze
            // 
            this.layoutControlItemScadenze.Control = this.verticalTasksViewScad;
            this.layoutControlItemScadenze.CustomizationFormText = "layoutControlItemScadenze";
            this.layoutControlItemScadenze.Location = new System.Drawing.Point(0, 252);
            this.layoutControlItemScadenze.Name = "layoutControlItemScadenze";
            this.layoutControlItemScadenze.Size = new System.Drawing.Size(324, 142);
            this.layoutControlItemScadenze.Text = "layoutControlItemScadenze";
            this.layoutControlItemScadenze.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemScadenze.TextToControlDistance = 0;
            this.layoutControlItemScadenze.TextVisible = false;
            // 
            // layoutControlItemCentriResponsabilita
            // 
            this.layoutControlItemCentriResponsabilita.Control = this.verticalTasksViewCenResp;
            this.layoutControlItemCentriResponsabilita.CustomizationFormText = "layoutControlItemCentriResponsabilita";
            this.layoutControlItemCentriResponsabilita.Location = new System.Drawing.Point(0, 394);
            this.layoutControlItemCentriResponsabilita.Name = "layoutControlItemCentriResponsabilita";
            this.layoutControlItemCentriResponsabilita.Size = new System.Drawing.Size(324, 1069);
            this.layoutControlItemCentriResponsabilita.Text = "layoutControlItemCentriResponsabilita";
            this.layoutControlItemCentriResponsabilita.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCentriResponsabilita.TextToControlDistance = 0;
            this.layoutControlItemCentriResponsabilita.TextVisible = false;
            // 
            // layoutControlItemCespiti
            // 
            this.layoutControlItemCespiti.Control = this.verticalTasksViewCes;
            this.layoutControlItemCespiti.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItemCespiti.Location = new System.Drawing.Point(324, 0);
            this.layoutControlItemCespiti.MinSize = new System.Drawing.Size(324, 31);
            this.layoutControlItemCespiti.Name = "layoutControlItemCespiti";
            this.layoutControlItemCespiti.Size = new System.Drawing.Size(324, 129);
            this.layoutControlItemCespiti.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemCespiti.Text = "layoutControlItemCespiti";
            this.layoutControlItemCespiti.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCespiti.TextToControlDistance = 0;
            this.layoutControlItemCespiti.TextVisible = false;
            // 
            // layoutControlItemCompensiATerzi
            // 
            this.layoutControlItemCompensiATerzi.Control = this.verticalTasksViewComp;
            this.layoutControlItemCompensiATerzi.CustomizationFormText = "layoutControlItemCompensiATerzi";
            this.layoutControlItemCompensiATerzi.Location = new System.Drawing.Point(324, 129);
            this.layoutControlItemCompensiATerzi.Name = "layoutControlItemCompensiATerzi";
            this.layoutControlItemCompensiATerzi.Size = new System.Drawing.Size(324, 123);
            this.layoutControlItemCompensiATerzi.Text = "layoutControlItemCompensiATerzi";
            this.layoutControlItemCompensiATerzi.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCompensiATerzi.TextToControlDistance = 0;
            this.layoutControlItemCompensiATerzi.TextVisible = false;
            // 
            // layoutControlItemTrova
            // 
            this.layoutControlItemTrova.Control = this.verticalTasksViewTrova;
            this.layoutControlItemTrova.CustomizationFormText = "layoutControlItemTrova";
            this.layoutControlItemTrova.Location = new System.Drawing.Point(324, 252);
            this.layoutControlItemTrova.Name = "layoutControlItemTrova";
            this.layoutControlItemTrova.Size = new System.Drawing.Size(324, 1211);
            this.layoutControlItemTrova.Text = "layoutControlItemTrova";
            this.layoutControlItemTrova.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTrova.TextToControlDistance = 0;
            this.layoutControlItemTrova.TextVisible = false;
            // 
            // layoutControlItemReport
            // 
            this.layoutControlItemReport.Control = this.reportSelector;
            this.layoutControlItemReport.CustomizationFormText = "layoutControlItemReport";
            this.layoutControlItemReport.Location = new System.Drawing.Point(648, 0);
            this.layoutControlItemReport.MaxSize = new System.Drawing.Size(240, 220);
            this.layoutControlItemReport.MinSize = new System.Drawing.Size(240, 220);
            this.layoutControlItemReport.Name = "layoutControlItemReport";
            this.layoutControlItemReport.Size = new System.Drawing.Size(240, 1463);
            this.layoutControlItemReport.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemReport.Text = "layoutControlItemReport";
            this.layoutControlItemReport.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemReport.TextToControlDistance = 0;
            this.layoutControlItemReport.TextVisible = false;
            // 
            // ContabilitàHomeButtons
            // 
            this.Controls.Add(this.layoutControl1);
            this.Name = "ContabilitàHomeButtons";
            this.Size = new System.Drawing.Size(900, 1500);
            this.Load += new System.EventHandler(this.ContabilitàHomeButtons_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemContabilitaOrdinaria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOperazioniPeriodiche)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemScadenze)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCentriResponsabilita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCespiti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCompensiATerzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTrova)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReport)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Builds the task list for one id. The id is first looked up as a TaskSubCategory; when
        /// none exists it is looked up as a TaskCategory. For example, a category's id finds no
        /// subcategory, so the else branch reads that category's tasks. Either way the result holds
        /// only tasks whose Menu equals the given menu.
        /// </summary>
        private XPCollection TaskDataSource(Session session, global::Lorbemex.OBRAZO.Navigator.Menu menu, Guid subCategotyOID)
        {
            XPCollection result;
            var subCategory = session.GetObjectByKey<TaskSubCategory>(subCategotyOID);
            if (subCategory != null)
            {
                // The filter is set on the Tasks collection the persistent object owns, so it
                // stays on that object after this call returns.
                subCategory.Tasks.Filter = new BinaryOperator("Menu", menu);
                result = new XPCollection(subCategory.Tasks);
            }
            else
            {
                var category = session.GetObjectByKey<TaskCategory>(subCategotyOID);
                category.Tasks.Filter = new BinaryOperator("Menu", menu);
                result = new XPCollection(category.Tasks);
            }
            // Ascending Position sets the order in which tasks appear in the list.
            result.Sorting.Add(new SortProperty("Position", DevExpress.Xpo.DB.SortingDirection.Ascending));
            return result;
        }

        private void ContabilitàHomeButtons_Load(object sender, EventArgs e)
        {
            // In the designer this returns before any session or menu lookup, so the control can
            // open without application data.
            if (DesignMode)
                return;
            var session = DMTApplicationGlobals.Instance.GetSession();
            // Every list below is filtered by this single menu.
            Lorbemex.OBRAZO.Navigator.Menu menu = session.GetObjectByKey<Lorbemex.OBRAZO.Navigator.Menu>(new Guid("39e43e8f-63af-420c-8f14-dd3afa88ae73"));

            // Each list gets its DisplayMember before its DataSource, so the task's Description is
            // shown as its label.
            verticalTasksViewContOrd.DisplayMember = "Description";
            verticalTasksViewContOrd.DataSource = TaskDataSource(session, menu, new Guid("0d62ae2d-86d8-4ebd-91cf-395c67c55b59")); //Contabilita ordinaria
            verticalTasksViewOpPer.DisplayMember = "Description";
            verticalTasksViewOpPer.DataSource = TaskDataSource(session, menu, new Guid("638d186a-b8f0-41df-a39d-7f1c6384f83c")); //Operazioni Periodiche
            verticalTasksViewScad.DisplayMember = "Description";
            verticalTasksViewScad.DataSource = TaskDataSource(session, menu, new Guid("422fa0f5-52aa-4be3-a8fc-199d6e025642")); //Scadenze
            verticalTasksViewCenResp.DisplayMember = "Description";
            verticalTasksViewCenResp.DataSource = TaskDataSource(session, menu, new Guid("d09fe087-02f5-4fd2-98fc-4c892f2d1cdf")); //Centri Responsabilita
            verticalTasksViewCes.DisplayMember = "Description";
            verticalTasksViewCes.DataSource = TaskDataSource(session, menu, new Guid("a7c14db6-5549-4597-8a3c-e563b792c73e")); //Cespiti
            verticalTasksViewComp.DisplayMember = "Description";
            verticalTasksViewComp.DataSource = TaskDataSource(session, menu, new Guid("7f016c33-61e4-4f95-abb6-78711f77b6c3")); //Compensi a Terzi
            verticalTasksViewTrova.DisplayMember = "Description";
            verticalTasksViewTrova.DataSource = TaskDataSource(session, menu, new Guid("372ccc71-6c59-4102-8de8-55256ee9bf4b")); //Trova

            // Five layout items shrink or grow to their list's computed height. Centri di
            // responsabilità and Trova are left out, so they keep their designer heights of 1069
            // and 1211 and fill the rest of their columns.
            layoutControlItemCespiti.Height = verticalTasksViewCes.CalculatedHeight;
            layoutControlItemCompensiATerzi.Height = verticalTasksViewComp.CalculatedHeight;
            layoutControlItemContabilitaOrdinaria.Height = verticalTasksViewContOrd.CalculatedHeight;
            layoutControlItemOperazioniPeriodiche.Height = verticalTasksViewOpPer.CalculatedHeight;
            layoutControlItemScadenze.Height = verticalTasksViewScad.CalculatedHeight;
        }

        /// <summary>
        /// A new TaskClickedEventArgs wraps the same Task. With no subscriber the click is dropped.
        /// </summary>
        private void verticalTasksViewTrova_TaskClicked(object sender, TaskClickedEventArgs e)
        {
            if (FindTaskClicked != null)
                FindTaskClicked(this, new TaskClickedEventArgs(e.Task));
        }

        private void verticalTasksView_TaskClick(object sender, TaskClickedEventArgs e)
        {
            if (TaskClicked != null)
                TaskClicked(this, new TaskClickedEventArgs(e.Task));
        }
        public override void Refresh()
        {
            base.Refresh();
        }

        /// <summary>
        /// Recomputed on each read, so it follows changes to the current branch.
        /// </summary>
        public string Title
        {
            get { return GetTitle(); }
        }

        /// <summary>
        /// A negative branch OID means no branch is selected, and the text uses the application's
        /// product name. Otherwise it shows the company's description and the branch's description,
        /// for example "Alfa [Centro]".
        /// </summary>
        private string GetTitle()
        {
            if (DMTApplicationGlobals.Instance.Filiale.OID < 0)
            {
                return string.Format("{0} - Nessuna filale selezionata", Application.ProductName);
            }
            return string.Format("{0} [{1}]", DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.Descrizione, DMTApplicationGlobals.Instance.Filiale.Descrizione);
        }

        #region IMenuLoadableControl Members

        /// <summary>
        /// These explicit interface members forward to the UserControl's own properties and layout
        /// methods and add no logic.
        /// </summary>
        string IMenuLoadableControl.Name
        {
            get { return Name; }
        }

        Size IMenuLoadableControl.Size
        {
            get { return Size; }
            set { Size = value; }
        }

        bool IMenuLoadableControl.Visible
        {
            get { return Visible; }
            set { Visible = value; }
        }

        void IMenuLoadableControl.SuspendLayout()
        {
            SuspendLayout();
        }

        void IMenuLoadableControl.ResumeLayout(bool performLayout)
        {
            ResumeLayout(performLayout);
        }

        #endregion
        /// <summary>
        /// All of these fields are created and configured in InitializeComponent.
        /// </summary>
        VerticalTasksView verticalTasksViewContOrd;
        VerticalTasksView verticalTasksViewOpPer;
        VerticalTasksView verticalTasksViewCenResp;
        VerticalTasksView verticalTasksViewScad;
        VerticalTasksView verticalTasksViewComp;
        VerticalTasksView verticalTasksViewCes;
        VerticalTasksView verticalTasksViewTrova;
        LayoutControl layoutControl1;
        LayoutControlGroup layoutControlGroup1;
        LayoutControlItem layoutControlItemContabilitaOrdinaria;
        LayoutControlItem layoutControlItemOperazioniPeriodiche;
        LayoutControlItem layoutControlItemScadenze;
        LayoutControlItem layoutControlItemCentriResponsabilita;
        LayoutControlItem layoutControlItemCespiti;
        LayoutControlItem layoutControlItemCompensiATerzi;
        LayoutControlItem layoutControlItemTrova;
        ReportSelector reportSelector;
        LayoutControlItem layoutControlItemReport;
        /// <summary>
        /// Checked for null in Dispose before it is released.
        /// </summary>
        System.ComponentModel.Container components;
     }
}
