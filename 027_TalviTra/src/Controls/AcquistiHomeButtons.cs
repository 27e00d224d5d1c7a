/*
 * A WinForms home panel shows several clickable task lists, each filled when the control loads
 * from a persistence session with the tasks of one sub-category or category that belong to one
 * menu, sorted by Position. The designer code places the lists and a ReportSelector in a
 * DevExpress layout, and the Load handler binds each list and then resizes most layout items to
 * fit their content. A click in the Trova list is re-raised as FindTaskClicked, and a click in any
 * other list as TaskClicked, both with this control as sender. The Title shows the company and
 * branch from the application globals, or a fallback text when no branch is set.
 */
using System;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Lorbemex.OBRAZO.Navigator;

namespace TalviTra.Controls
{
    /// <summary>
    /// Riferimento all'outlook view contenente le funzionalità del modulo acquisti.
    /// </summary>
    public class AcquistiHomeButtons : XtraUserControl, IMenuLoadableButtonsControl, IMenuLoadableControl
    {
        private ReportSelector reportSelector;
        private VerticalTasksView verticalTasksViewTrova;
        private VerticalTasksView verticalTasksViewMagazzino;
        private VerticalTasksView verticalTasksViewScadenze;
        private VerticalTasksView verticalTasksViewDocumenti;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlDocumenti;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlTrova;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlScadenze;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlMagazzino;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private VerticalTasksView verticalTasksViewBolle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBolle;
        private VerticalTasksView verticalTasksViewOrdiniOfferte;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrdiniOfferte;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStampeStatistiche;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Si verifica quando viene selezionata una funzionalità.
        /// </summary>
        public event TaskClickedEventHandler TaskClicked;

        /// <summary>
        /// Si verifica quando viene selezionata una funzionalità di ricerca.
        /// </summary>
        public event TaskClickedEventHandler FindTaskClicked;

        /// <summary>
        /// Inizializza una nuova istanza della classe <see cref="AcquistiHomeButtons">AcquistiHomeButtons</see>.
        /// </summary>
        public AcquistiHomeButtons()
        {
            // The handlers can only be attached after InitializeComponent, because the views are
            // created there and are null until then.
            InitializeComponent();
            this.verticalTasksViewMagazzino.TaskClicked += verticalTasksView_TaskClick;
            this.verticalTasksViewScadenze.TaskClicked += verticalTasksView_TaskClick;
            this.verticalTasksViewDocumenti.TaskClicked += verticalTasksView_TaskClick;
            this.verticalTasksViewTrova.TaskClicked += verticalTasksViewTrova_TaskClicked;
            this.verticalTasksViewBolle.TaskClicked += verticalTasksView_TaskClick;
            this.verticalTasksViewOrdiniOfferte.TaskClicked += verticalTasksView_TaskClick;
        }

        /// <summary>
        /// The menu host reaches the WinForms control through this property; it is the control
        /// itself.
        /// </summary>
        System.Windows.Forms.Control IMenuLoadableControl.Control
        {
            get { return this; }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates components, so in this class the branch is skipped
            // and only base disposal runs.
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
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemStampeStatistiche = new DevExpress.XtraLayout.LayoutControlItem();
            this.verticalTasksViewOrdiniOfferte = new TalviTra.Controls.VerticalTasksView();
            this.verticalTasksViewBolle = new TalviTra.Controls.VerticalTasksView();
            this.reportSelector = new TalviTra.Controls.ReportSelector();
            this.verticalTasksViewScadenze = new TalviTra.Controls.VerticalTasksView();
            this.verticalTasksViewTrova = new TalviTra.Controls.VerticalTasksView();
            this.verticalTasksViewDocumenti = new TalviTra.Controls.VerticalTasksView();
            this.verticalTasksViewMagazzino = new TalviTra.Controls.VerticalTasksView();
            this.layoutControlDocumenti = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlTrova = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlScadenze = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBolle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlMagazzino = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOrdiniOfferte = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStampeStatistiche)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDocumenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTrova)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlScadenze)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBolle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMagazzino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrdiniOfferte)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup3;
            this.layoutControl1.Size = new System.Drawing.Size(180, 120);
            this.layoutControl1.TabIndex = 0;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(180, 120);
            this.layoutControlGroup3.Text = "layoutControlGroup3";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup2.Size = new System.Drawing.Size(180, 120);
            this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.verticalTasksViewOrdiniOfferte);
            this.layoutControl2.Controls.Add(this.verticalTasksViewBolle);
            this.layoutControl2.Controls.Add(this.reportSelector);
            this.layoutControl2.Controls.Add(this.verticalTasksViewScadenze);
            this.layoutControl2.Controls.Add(this.verticalTasksViewTrova);
            this.layoutControl2.Controls.Add(this.verticalTasksViewDocumenti);
            this.layoutControl2.Controls.Add(this.verticalTasksViewMagazzino);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(907, 900);
            this.layoutControl2.TabIndex = 8;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlDocumenti,
            this.layoutControlTrova,
            this.layoutControlScadenze,
            this.layoutControlItem5,
            this.layoutControlItemBolle,
            this.layoutControlMagazzino,
            this.layoutControlItemOrdiniOfferte,
            this.layoutControlItemStampeStatistiche});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(907, 900);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemStampeStatistiche
            // 
            this.layoutControlItemStampeStatistiche.CustomizationFormText = "layoutControlItemStampeStatistiche";
            this.layoutControlItemStampeStatistiche.Location = new System.Drawing.Point(326, 137);
            this.layoutControlItemStampeStatistiche.Name = "layoutControlItemStampeStatistiche";
            this.layoutControlItemStampeStatistiche.Size = new System.Drawing.Size(321, 410);
            this.layoutControlItemStampeStatistiche.Text = "layoutControlItemStampeStatistiche";
            this.layoutControlItemStampeStatistiche.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemStampeStatistiche.TextToControlDistance = 0;
            this.layoutControlItemStampeStatistiche.TextVisible = false;
            // 
            // verticalTasksViewOrdiniOfferte
            // 
            this.verticalTasksViewOrdiniOfferte.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.verticalTasksViewOrdiniOfferte.Appearance.Options.UseBackColor = true;
            this.verticalTasksViewOrdiniOfferte.DataSource = null;
            this.verticalTasksViewOrdiniOfferte.DisplayMember = null;
            this.verticalTasksViewOrdiniOfferte.Location = new System.Drawing.Point(12, 275);
            this.verticalTasksViewOrdiniOfferte.Name = "verticalTasksViewOrdiniOfferte";
            this.verticalTasksViewOrdiniOfferte.Size = new System.Drawing.Size(322, 216);
            this.verticalTasksViewOrdiniOfferte.TabIndex = 7;
            this.verticalTasksViewOrdiniOfferte.TopLabel = "Ordini/Offerte";
            // 
            // verticalTasksViewBolle
            // 
            this.verticalTasksViewBolle.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.verticalTasksViewBolle.Appearance.Options.UseBackColor = true;
            this.verticalTasksViewBolle.DataSource = null;
            this.verticalTasksViewBolle.DisplayMember = null;
            this.verticalTasksViewBolle.Location = new System.Drawing.Point(12, 12);
            this.verticalTasksViewBolle.Name = "verticalTasksViewBolle";
            this.verticalTasksViewBolle.Size = new System.Drawing.Size(322, 168);
            this.verticalTasksViewBolle.TabIndex = 6;
            this.verticalTasksViewBolle.TopLabel = "Documenti di trasporto";
            // 
            // reportSelector
            // 
            this.reportSelector.Location = new System.Drawing.Point(659, 12);
            this.reportSelector.Name = "reportSelector";
            this.reportSelector.Padding = new System.Windows.Forms.Padding(5);
            this.reportSelector.Size = new System.Drawing.Size(236, 216);
            this.reportSelector.TabIndex = 0;
            // 
            // verticalTasksViewScadenze
            // 
            this.verticalTasksViewScadenze.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.verticalTasksViewScadenze.Appearance.Options.UseBackColor = true;
            this.verticalTasksViewScadenze.DataSource = null;
            this.verticalTasksViewScadenze.DisplayMember = null;
            this.verticalTasksViewScadenze.Location = new System.Drawing.Point(12, 495);
            this.verticalTasksViewScadenze.Name = "verticalTasksViewScadenze";
            this.verticalTasksViewScadenze.Size = new System.Drawing.Size(322, 393);
            this.verticalTasksViewScadenze.TabIndex = 2;
            this.verticalTasksViewScadenze.TopLabel = "Scadenze";
            // 
            // verticalTasksViewTrova
            // 
            this.verticalTasksViewTrova.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.verticalTasksViewTrova.Appearance.Options.UseBackColor = true;
            this.verticalTasksViewTrova.DataSource = null;
            this.verticalTasksViewTrova.DisplayMember = null;
            this.verticalTasksViewTrova.Location = new System.Drawing.Point(338, 559);
            this.verticalTasksViewTrova.Name = "verticalTasksViewTrova";
            this.verticalTasksViewTrova.Size = new System.Drawing.Size(317, 329);
            this.verticalTasksViewTrova.TabIndex = 5;
            this.verticalTasksViewTrova.TopLabel = "Trova";
            // 
            // verticalTasksViewDocumenti
            // 
            this.verticalTasksViewDocumenti.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.verticalTasksViewDocumenti.Appearance.Options.UseBackColor = true;
            this.verticalTasksViewDocumenti.DataSource = null;
            this.verticalTasksViewDocumenti.DisplayMember = null;
            this.verticalTasksViewDocumenti.Location = new System.Drawing.Point(12, 184);
            this.verticalTasksViewDocumenti.Name = "verticalTasksViewDocumenti";
            this.verticalTasksViewDocumenti.Size = new System.Drawing.Size(322, 87);
            this.verticalTasksViewDocumenti.TabIndex = 1;
            this.verticalTasksViewDocumenti.TopLabel = "Documenti";
            // 
            // verticalTasksViewMagazzino
            // 
            this.verticalTasksViewMagazzino.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.verticalTasksViewMagazzino.Appearance.Options.UseBackColor = true;
            this.verticalTasksViewMagazzino.DataSource = null;
            this.verticalTasksViewMagazzino.DisplayMember = null;
            this.verticalTasksViewMagazzino.Location = new System.Drawing.Point(338, 12);
            this.verticalTasksViewMagazzino.Name = "verticalTasksViewMagazzino";
            this.verticalTasksViewMagazzino.Size = new System.Drawing.Size(317, 133);
            this.verticalTasksViewMagazzino.TabIndex = 3;
            this.verticalTasksViewMagazzino.TopLabel = "Magazzino";
            // 
            // layoutControlDocumenti
            // 
            this.layoutControlDocumenti.Control = this.verticalTasksViewDocumenti;
            this.layoutControlDocumenti.CustomizationFormText = "layoutControlDocumenti";
            this.layoutControlDocumenti.Location = new System.Drawing.Point(0, 172);
            this.layoutControlDocumenti.Name = "layoutControlDocumenti";
            this.layoutControlDocumenti.Size = new System.Drawing.Size(326, 91);
            this.layoutControlDocumenti.Text = "layoutControlDocumenti";
            this.layoutControlDocumenti.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlDocumenti.TextToControlDistance = 0;
            this.layoutControlDocumenti.TextVisible = false;
            // 
            // layoutControlTrova
            // 
            this.layoutControlTrova.Control = this.verticalTasksViewTrova;
            this.layoutControlTrova.CustomizationFormText = "layoutControlTrova";
            this.layoutControlTrova.Location = new System.Drawing.Point(326, 547);
            this.layoutControlTrova.Name = "layoutControlTrova";
            this.layoutControlTrova.Size = new System.Drawing.Size(321, 333);
            this.layoutControlTrova.Text = "layoutControlTrova";
            this.layoutControlTrova.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlTrova.TextToControlDistance = 0;
            this.layoutControlTrova.TextVisible = false;
            // 
            // layoutControlScadenze
            // 
            this.layoutControlScadenze.Control = this.verticalTasksViewScadenze;
            this.layoutControlScadenze.ControlAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.layoutControlScadenze.CustomizationFormText = "layoutControlScadenze";
            this.layoutControlScadenze.Location = new System.Drawing.Point(0, 483);
            this.layoutControlScadenze.Name = "layoutControlScadenze";
            this.layoutControlScadenze.Size = new System.Drawing.Size(326, 397);
            this.layoutControlScadenze.Text = "layoutControlScadenze";
            this.layoutControlScadenze.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlScadenze.TextToControlDistance = 0;
            this.layoutControlScadenze.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.reportSelector;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(647, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(240, 220);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(240, 220);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(240, 880);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItemBolle
            // 
            this.layoutControlItemBolle.Control = this.verticalTasksViewBolle;
            this.layoutControlItemBolle.CustomizationFormText = "layoutControlItemBolle";
            this.layoutControlItemBolle.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemBolle.Name = "layoutControlItemBolle";
            this.layoutControlItemBolle.Size = new System.Drawing.Size(326, 172);
            this.layoutControlItemBolle.Text = "layoutControlItemBolle";
            this.layoutControlItemBolle.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBolle.TextToControlDistance = 0;
            this.layoutControlItemBolle.TextVisible = false;
            // 
            // layoutControlMagazzino
            // 
            this.layoutControlMagazzino.Control = this.verticalTasksViewMagazzino;
            this.layoutControlMagazzino.CustomizationFormText = "layoutControlMagazzino";
            this.layoutControlMagazzino.Location = new System.Drawing.Point(326, 0);
            this.layoutControlMagazzino.Name = "layoutControlMagazzino";
            this.layoutControlMagazzino.Size = new System.Drawing.Size(321, 137);
            this.layoutControlMagazzino.Text = "layoutControlMagazzino";
            this.layoutControlMagazzino.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlMagazzino.TextToControlDistance = 0;
            this.layoutControlMagazzino.TextVisible = false;
            // 
            // layoutControlItemOrdiniOfferte
            // 
            this.layoutControlItemOrdiniOfferte.Control = this.verticalTasksViewOrdiniOfferte;
            this.layoutControlItemOrdiniOfferte.CustomizationFormText = "layoutControlItemOrdiniOfferte";
            this.layoutControlItemOrdiniOfferte.Location = new System.Drawing.Point(0, 263);
            this.layoutControlItemOrdiniOfferte.Name = "layoutControlItemOrdiniOfferte";
            this.layoutControlItemOrdiniOfferte.Size = new System.Drawing.Size(326, 220);
            this.layoutControlItemOrdiniOfferte.Text = "layoutControlItemOrdiniOfferte";
            this.layoutControlItemOrdiniOfferte.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOrdiniOfferte.TextToControlDistance = 0;
            this.layoutControlItemOrdiniOfferte.TextVisible = false;
            // 
            // AcquistiHomeButtons
            // 
            this.Controls.Add(this.layoutControl2);
            this.MinimumSize = new System.Drawing.Size(900, 900);
            this.Name = "AcquistiHomeButtons";
            this.Size = new System.Drawing.Size(907, 900);
            this.Load += new System.EventHandler(this.AcquistiHomeButtons_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStampeStatistiche)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDocumenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTrova)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlScadenze)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBolle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMagazzino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrdiniOfferte)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Looks up the Guid first as a TaskSubCategory and, if none is found, as a TaskCategory.
        /// It filters that object's Tasks to those whose Menu equals the given menu, wraps them in
        /// a new XPCollection and sorts the result by Position.
        /// </summary>
        private DevExpress.Xpo.XPCollection TaskDataSource(Session session, Lorbemex.OBRAZO.Navigator.Menu acquistiMenu, System.Guid subCategoryGuid)
        {
            XPCollection tasks;
            // GetObjectByKey returns null when no TaskSubCategory has this key, which is the
            // signal to try the category branch.
            TaskSubCategory subCategory = (TaskSubCategory)session.GetObjectByKey(typeof(TaskSubCategory), subCategoryGuid);
            if (subCategory != null)
            {
                // The filter is set on the sub-category's own Tasks collection, so it stays on
                // that object within the session.
                subCategory.Tasks.Filter = new DevExpress.Data.Filtering.BinaryOperator("Menu", acquistiMenu);
                tasks = new XPCollection(subCategory.Tasks);
            }
            else
            {
                // The else branch reads category.Tasks with no null check, so the Guid must match
                // either a sub-category or a category.
                var category = (TaskCategory)session.GetObjectByKey(typeof(TaskCategory), subCategoryGuid);
                category.Tasks.Filter = new DevExpress.Data.Filtering.BinaryOperator("Menu", acquistiMenu);
                tasks = new XPCollection(category.Tasks);
            }
            // Ascending order puts lower Position values first, so tasks at positions 3, 1 and 2
            // are listed as 1, 2, 3.
            tasks.Sorting.Add(new SortProperty("Position", DevExpress.Xpo.DB.SortingDirection.Ascending));
            return tasks;
        }
        private void AcquistiHomeButtons_Load(object sender, EventArgs e)
        {
            // In the designer the application globals and database are not used, so binding is
            // skipped and the lists stay empty.
            if (this.DesignMode) return;
            Session appSession = DMTApplicationGlobals.Instance.GetSession();
            // The same menu object filters all six lists, so every view shows only tasks linked to
            // this menu.
            Lorbemex.OBRAZO.Navigator.Menu magazzinoMenu = (Lorbemex.OBRAZO.Navigator.Menu)DMTApplicationGlobals.Instance.GetSession().GetObjectByKey(typeof(Lorbemex.OBRAZO.Navigator.Menu), new Guid("90a417e4-68c0-4178-893a-cc1246b6ca79"));

            // DisplayMember is set before DataSource so each list shows the Description property
            // of its tasks.
            this.verticalTasksViewBolle.DisplayMember = "Description";
            this.verticalTasksViewBolle.DataSource = TaskDataSource(DMTApplicationGlobals.Instance.GetSession(), magazzinoMenu, new Guid("3360a80d-7062-4286-92ab-7ec8926d8dfc") /*Bolle - SubCategory*/);

            this.verticalTasksViewDocumenti.DisplayMember = "Description";
            this.verticalTasksViewDocumenti.DataSource = TaskDataSource(DMTApplicationGlobals.Instance.GetSession(), magazzinoMenu, new Guid("23fdfef0-dbcf-4541-aa98-eac03743b2c0") /*Documenti - SubCategory*/);

            this.verticalTasksViewOrdiniOfferte.DisplayMember = "Description";
            this.verticalTasksViewOrdiniOfferte.DataSource = TaskDataSource(DMTApplicationGlobals.Instance.GetSession(), magazzinoMenu, new Guid("69a6b19f-d329-4e67-89ec-1ed2953787e0") /*Ordini/Offerte - SubCategory*/);

            this.verticalTasksViewScadenze.DisplayMember = "Description";
            this.verticalTasksViewScadenze.DataSource = TaskDataSource(DMTApplicationGlobals.Instance.GetSession(), magazzinoMenu, new Guid("422fa0f5-52aa-4be3-a8fc-199d6e025642") /*Scadenze - SubCategory*/);

            this.verticalTasksViewMagazzino.DisplayMember = "Description";
            this.verticalTasksViewMagazzino.DataSource = TaskDataSource(DMTApplicationGlobals.Instance.GetSession(), magazzinoMenu, new Guid("9b309aee-fab9-44a4-8df0-41ea3adf86c0") /*Magazzino - SubCategory*/);

            this.verticalTasksViewTrova.DisplayMember = "Description";
            this.verticalTasksViewTrova.DataSource = TaskDataSource(appSession, magazzinoMenu, new Guid("372ccc71-6c59-4102-8de8-55256ee9bf4b") /*Trova - SubCategory*/);

            // These lines run after every DataSource is set. Five layout items take the height
            // each view reports, while the Trova and report-selector items keep their designer
            // sizes.
            this.layoutControlItemBolle.Height = verticalTasksViewBolle.CalculatedHeight;
            this.layoutControlDocumenti.Height = verticalTasksViewDocumenti.CalculatedHeight;
            this.layoutControlScadenze.Height = verticalTasksViewScadenze.CalculatedHeight;
            this.layoutControlMagazzino.Height = verticalTasksViewMagazzino.CalculatedHeight;
            this.layoutControlItemOrdiniOfferte.Height = verticalTasksViewOrdiniOfferte.CalculatedHeight;

        }
        /// <summary>
        /// Only the Trova list is routed here, which lets the host tell search tasks apart from
        /// ordinary ones.
        /// </summary>
        private void verticalTasksViewTrova_TaskClicked(object sender, TaskClickedEventArgs e)
        {
            // When nothing is subscribed the click is dropped.
            if (FindTaskClicked != null)
            {
                // New arguments are built around the same Task, so subscribers get this control as
                // sender instead of the inner view.
                FindTaskClicked(this, new TaskClickedEventArgs(e.Task));
            }
        }

        /// <summary>
        /// Shared by the Bolle, Documenti, OrdiniOfferte, Scadenze and Magazzino lists.
        /// </summary>
        private void verticalTasksView_TaskClick(object sender, TaskClickedEventArgs e)
        {
            if (TaskClicked != null)
            {
                TaskClicked(this, new TaskClickedEventArgs(e.Task));
            }
        }
        /// <summary>
        /// Aggiorna tutte le informazioni del pulsante.
        /// </summary>
        public override void Refresh()
        {
            // No work is added here beyond the base control's refresh.
            base.Refresh();
        }

        /// <summary>
        /// Ottiene il titolo del pulsante.
        /// </summary>
        public string Title { get { return GetTitle(); } }

        /// <summary>
        /// The title is computed again on every read of Title, so it follows changes to the current
        /// branch.
        /// </summary>
        private string GetTitle()
        {
            // A negative OID on Filiale is the case the code treats as having no branch. The title
            // is then the application product name followed by the fallback text. Otherwise it is
            // the company description with the branch description in square brackets.
            if (DMTApplicationGlobals.Instance.Filiale.OID < 0)
                return string.Format("{0} - {1}", System.Windows.Forms.Application.ProductName, "Nessuna filale selezionata");
            else
                return string.Format("{0} [{1}]", DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.Descrizione, DMTApplicationGlobals.Instance.Filiale.Descrizione);
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        string IMenuLoadableControl.Name
        {
            // This and the members below are explicit interface implementations, so they are
            // reached only through IMenuLoadableControl, and each forwards to the control's own
            // member of the same name.
            get { return this.Name; }
        }

        /// <summary>
        /// Gets or sets the size.
        /// </summary>
        System.Drawing.Size IMenuLoadableControl.Size
        {
            // The setter resizes the control itself, and the 900 by 900 MinimumSize set by the
            // designer still limits it.
            get { return this.Size; }
            set { this.Size = value; }
        }

        /// <summary>
        /// Gets or sets value indicating whether this instance is visible.
        /// </summary>
        bool IMenuLoadableControl.Visible
        {
            // Hiding through the interface hides the whole panel with all of its lists.
            get { return this.Visible; }
            set { this.Visible = value; }
        }

        /// <summary>
        /// Suspends the layout.
        /// </summary>
        void IMenuLoadableControl.SuspendLayout()
        {
            // Calls to this and to ResumeLayout should be paired so that layout is turned back on
            // after a batch of changes.
            this.SuspendLayout();
        }

        /// <summary>
        /// Resumes the layout.
        /// </summary>
        void IMenuLoadableControl.ResumeLayout(bool performLayout)
        {
            // Passing true forces a layout pass at once, while false only re-enables layout.
            this.ResumeLayout(performLayout);
        }
    }
}
