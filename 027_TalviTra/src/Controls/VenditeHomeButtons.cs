/*
 * Shows ten vertical task lists and a report selector as one home page, arranged by a DevExpress
 * layout control. On Load, outside design mode, it fetches a Menu object by fixed key through the
 * application's XPO session. For each list it then builds a collection of tasks from one category
 * or subcategory, filtered to that menu and sorted by Position descending. Clicks in nine of the
 * lists are re-raised as TaskClicked and clicks in the Trova list as FindTaskClicked, in both
 * cases with this control as sender. Interface members forward to the base control, so menu code
 * can size, show and lay it out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using Lorbemex.OBRAZO.Legacy;
using Lorbemex.OBRAZO.Navigator;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;

namespace TalviTra.Controls
{
    /// <summary>
    /// Implements both menu-loadable interfaces; the explicit members near the end forward Name,
    /// Size, Visible and the layout calls to the base UserControl.
    /// </summary>
    public class VenditeHomeButtons : DevExpress.XtraEditors.XtraUserControl, IMenuLoadableButtonsControl, IMenuLoadableControl
    {
        /// <summary>
        /// Each list is created empty by InitializeComponent and gets its DataSource only in
        /// VenditeHomeButtons_Load.
        /// </summary>
        private VerticalTasksView verticalTasksViewOrdiniOfferte;
        private VerticalTasksView verticalTasksViewVenditeAlBanco;
        private VerticalTasksView verticalTasksViewDocumenti;
        private VerticalTasksView verticalTasksViewBolle;
        private VerticalTasksView verticalTasksViewMagazzino;
        private VerticalTasksView verticalTasksViewScadenze;
        private VerticalTasksView verticalTasksViewStampeStatistiche;
        private VerticalTasksView verticalTasksViewINTRA;
        private VerticalTasksView verticalTasksViewAgenti;
        private VerticalTasksView verticalTasksViewTrova;
        /// <summary>
        /// Sits in its own right-hand column, whose layout item is fixed at 240 by 220; this class
        /// sets no data on it.
        /// </summary>
        private ReportSelector reportSelector;

        /// <summary>
        /// Raised with this control as sender and a new TaskClickedEventArgs carrying the clicked
        /// task, so subscribers never receive the inner VerticalTasksView.
        /// </summary>
        public event TaskClickedEventHandler TaskClicked;
        /// <summary>
        /// Raised only for clicks in the Trova list, and raised in place of TaskClicked for those
        /// clicks.
        /// </summary>
        public event TaskClickedEventHandler FindTaskClicked;

        public VenditeHomeButtons()
        {
            // InitializeComponent must run first: the handlers below attach to the
            // VerticalTasksView instances it creates, and the fields are null before it.
            InitializeComponent();
            verticalTasksViewOrdiniOfferte.TaskClicked += new TaskClickedEventHandler(verticalTasksView_TaskClick);
            verticalTasksViewVenditeAlBanco.TaskClicked += new TaskClickedEventHandler(verticalTasksView_TaskClick);
            verticalTasksViewDocumenti.TaskClicked += new TaskClickedEventHandler(verticalTasksView_TaskClick);
            verticalTasksViewBolle.TaskClicked += new TaskClickedEventHandler(verticalTasksView_TaskClick);
            verticalTasksViewMagazzino.TaskClicked += new TaskClickedEventHandler(verticalTasksView_TaskClick);
            verticalTasksViewScadenze.TaskClicked += new TaskClickedEventHandler(verticalTasksView_TaskClick);
            verticalTasksViewStampeStatistiche.TaskClicked += new TaskClickedEventHandler(verticalTasksView_TaskClick);
            verticalTasksViewINTRA.TaskClicked += new TaskClickedEventHandler(verticalTasksView_TaskClick);
            verticalTasksViewAgenti.TaskClicked += new TaskClickedEventHandler(verticalTasksView_TaskClick);
            // Trova gets its own handler, so its clicks reach FindTaskClicked and never
            // TaskClicked.
            verticalTasksViewTrova.TaskClicked += new TaskClickedEventHandler(verticalTasksViewTrova_TaskClicked);
        } 

        /// <summary>
        /// Hands the control itself to menu code that works through the interface.
        /// </summary>
        Control IMenuLoadableControl.Control { get { return this; } }

        #region Component Designer generated code   
        //Required by the Windows Form Designer
        private System.ComponentModel.Container components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDocumenti;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVenditeAlBanco;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrdiniOfferte;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemScadenze;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMagazzino;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStampeStatistiche;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAgenti;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemINTRA;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTrova;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReports;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBolle;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Managed code
        private void InitializeComponent()
        {
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.reportSelector = new TalviTra.Controls.ReportSelector();
            this.verticalTasksViewBolle = new TalviTra.Controls.VerticalTasksView();
            this.verticalTasksViewTrova = new TalviTra.Controls.VerticalTasksView();
            this.verticalTasksViewMagazzino = new TalviTra.Controls.VerticalTasksView();
            this.verticalTasksViewINTRA = new TalviTra.Controls.VerticalTasksView();
            this.verticalTasksViewAgenti = new TalviTra.Controls.VerticalTasksView();
            this.verticalTasksViewStampeStatistiche = new TalviTra.Controls.VerticalTasksView();
            this.verticalTasksViewScadenze = new TalviTra.Controls.VerticalTasksView();
            this.verticalTasksViewOrdiniOfferte = new TalviTra.Controls.VerticalTasksView();
            this.verticalTasksViewDocumenti = new TalviTra.Controls.VerticalTasksView();
            this.verticalTasksViewVenditeAlBanco = new TalviTra.Controls.VerticalTasksView();
            this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemDocumenti = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemVenditeAlBanco = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOrdiniOfferte = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemScadenze = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMagazzino = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStampeStatistiche = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAgenti = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemINTRA = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTrova = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemReports = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBolle = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDocumenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVenditeAlBanco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrdiniOfferte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemScadenze)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMagazzino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStampeStatistiche)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAgenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemINTRA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTrova)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBolle)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.AllowCustomizationMenu = false;
            this.layoutControl.Controls.Add(this.reportSelector);
            this.layoutControl.Controls.Add(this.verticalTasksViewBolle);
            this.layoutControl.Controls.Add(this.verticalTasksViewTrova);
            this.layoutControl.Controls.Add(this.verticalTasksViewMagazzino);
            this.layoutControl.Controls.Add(this.verticalTasksViewINTRA);
            this.layoutControl.Controls.Add(this.verticalTasksViewAgenti);
            this.layoutControl.Controls.Add(this.verticalTasksViewStampeStatistiche);
            this.layoutControl.Controls.Add(this.verticalTasksViewScadenze);
            this.layoutControl.Controls.Add(this.verticalTasksViewOrdiniOfferte);
            this.layoutControl.Controls.Add(this.verticalTasksViewDocumenti);
            this.layoutControl.Controls.Add(this.verticalTasksViewVenditeAlBanco);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl.Root = this.layoutControlGroup;
            this.layoutControl.Size = new System.Drawing.Size(938, 1500);
            this.layoutControl.TabIndex = 5;
            this.layoutControl.Text = "layoutControl";
            // 
            // reportSelector
            // 
            this.reportSelector.Location = new System.Drawing.Point(690, 12);
            this.reportSelector.Name = "reportSelector";
            this.reportSelector.Padding = new System.Windows.Forms.Padding(5);
            this.reportSelector.Size = new System.Drawing.Size(236, 216);
            this.reportSelector.TabIndex = 0;
            // 
            // verticalTasksViewBolle
            // 
            this.verticalTasksViewBolle.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.verticalTasksViewBolle.Appearance.Options.UseBackColor = true;
            this.verticalTasksViewBolle.DataSource = null;
            this.verticalTasksViewBolle.DisplayMember = null;
            this.verticalTasksViewBolle.Location = new System.Drawing.Point(12, 12);
            this.verticalTasksViewBolle.Name = "verticalTasksViewBolle";
            this.verticalTasksViewBolle.Size = new System.Drawing.Size(323, 46);
            this.verticalTasksViewBolle.TabIndex = 0;
            this.verticalTasksViewBolle.TopLabel = "Documenti di trasporto";
            // 
            // verticalTasksViewTrova
            // 
            this.verticalTasksViewTrova.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.verticalTasksViewTrova.Appearance.Options.UseBackColor = true;
            this.verticalTasksViewTrova.DataSource = null;
            this.verticalTasksViewTrova.DisplayMember = null;
            this.verticalTasksViewTrova.Location = new System.Drawing.Point(339, 212);
            this.verticalTasksViewTrova.Name = "verticalTasksViewTrova";
            this.verticalTasksViewTrova.Size = new System.Drawing.Size(347, 1276);
            this.verticalTasksViewTrova.TabIndex = 13;
            this.verticalTasksViewTrova.TopLabel = "Trova";
            // 
            // verticalTasksViewMagazzino
            // 
            this.verticalTasksViewMagazzino.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.verticalTasksViewMagazzino.Appearance.Options.UseBackColor = true;
            this.verticalTasksViewMagazzino.DataSource = null;
            this.verticalTasksViewMagazzino.DisplayMember = null;
            this.verticalTasksViewMagazzino.Location = new System.Drawing.Point(339, 12);
            this.verticalTasksViewMagazzino.Name = "verticalTasksViewMagazzino";
            this.verticalTasksViewMagazzino.Size = new System.Drawing.Size(347, 46);
            this.verticalTasksViewMagazzino.TabIndex = 5;
            this.verticalTasksViewMagazzino.TopLabel = "Magazzino";
            // 
            // verticalTasksViewINTRA
            // 
            this.verticalTasksViewINTRA.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.verticalTasksViewINTRA.Appearance.Options.UseBackColor = true;
            this.verticalTasksViewINTRA.DataSource = null;
            this.verticalTasksViewINTRA.DisplayMember = null;
            this.verticalTasksViewINTRA.Location = new System.Drawing.Point(339, 162);
            this.verticalTasksViewINTRA.Name = "verticalTasksViewINTRA";
            this.verticalTasksViewINTRA.Size = new System.Drawing.Size(347, 46);
            this.verticalTasksViewINTRA.TabIndex = 2;
            this.verticalTasksViewINTRA.TopLabel = "INTRA";
            // 
            // verticalTasksViewAgenti
            // 
            this.verticalTasksViewAgenti.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.verticalTasksViewAgenti.Appearance.Options.UseBackColor = true;
            this.verticalTasksViewAgenti.DataSource = null;
            this.verticalTasksViewAgenti.DisplayMember = null;
            this.verticalTasksViewAgenti.Location = new System.Drawing.Point(339, 112);
            this.verticalTasksViewAgenti.Name = "verticalTasksViewAgenti";
            this.verticalTasksViewAgenti.Size = new System.Drawing.Size(347, 46);
            this.verticalTasksViewAgenti.TabIndex = 1;
            this.verticalTasksViewAgenti.TopLabel = "Agenti";
            // 
            // verticalTasksViewStampeStatistiche
            // 
            this.verticalTasksViewStampeStatistiche.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.verticalTasksViewStampeStatistiche.Appearance.Options.UseBackColor = true;
            this.verticalTasksViewStampeStatistiche.DataSource = null;
            this.verticalTasksViewStampeStatistiche.DisplayMember = null;
            this.verticalTasksViewStampeStatistiche.Location = new System.Drawing.Point(339, 62);
            this.verticalTasksViewStampeStatistiche.Name = "verticalTasksViewStampeStatistiche";
            this.verticalTasksViewStampeStatistiche.Size = new System.Drawing.Size(347, 46);
            this.verticalTasksViewStampeStatistiche.TabIndex = 0;
            this.verticalTasksViewStampeStatistiche.TopLabel = "Stampe e Statistiche";
            // 
            // verticalTasksViewScadenze
            // 
            this.verticalTasksViewScadenze.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.verticalTasksViewScadenze.Appearance.Options.UseBackColor = true;
            this.verticalTasksViewScadenze.DataSource = null;
            this.verticalTasksViewScadenze.DisplayMember = null;
            this.verticalTasksViewScadenze.Location = new System.Drawing.Point(12, 212);
            this.verticalTasksViewScadenze.Name = "verticalTasksViewScadenze";
            this.verticalTasksViewScadenze.Size = new System.Drawing.Size(323, 1276);
            this.verticalTasksViewScadenze.TabIndex = 4;
            this.verticalTasksViewScadenze.TopLabel = "Scadenze";
            // 
            // verticalTasksViewOrdiniOfferte
            // 
            this.verticalTasksViewOrdiniOfferte.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.verticalTasksViewOrdiniOfferte.Appearance.Options.UseBackColor = true;
            this.verticalTasksViewOrdiniOfferte.DataSource = null;
            this.verticalTasksViewOrdiniOfferte.DisplayMember = null;
            this.verticalTasksViewOrdiniOfferte.Location = new System.Drawing.Point(12, 162);
            this.verticalTasksViewOrdiniOfferte.Name = "verticalTasksViewOrdiniOfferte";
            this.verticalTasksViewOrdiniOfferte.Size = new System.Drawing.Size(323, 46);
            this.verticalTasksViewOrdiniOfferte.TabIndex = 3;
            this.verticalTasksViewOrdiniOfferte.TopLabel = "Ordini/Offerte";
            // 
            // verticalTasksViewDocumenti
            // 
            this.verticalTasksViewDocumenti.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.verticalTasksViewDocumenti.Appearance.Options.UseBackColor = true;
            this.verticalTasksViewDocumenti.DataSource = null;
            this.verticalTasksViewDocumenti.DisplayMember = null;
            this.verticalTasksViewDocumenti.Location = new System.Drawing.Point(12, 62);
            this.verticalTasksViewDocumenti.Name = "verticalTasksViewDocumenti";
            this.verticalTasksViewDocumenti.Size = new System.Drawing.Size(323, 46);
            this.verticalTasksViewDocumenti.TabIndex = 1;
            this.verticalTasksViewDocumenti.TopLabel = "Documenti";
            // 
            // verticalTasksViewVenditeAlBanco
            // 
            this.verticalTasksViewVenditeAlBanco.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.verticalTasksViewVenditeAlBanco.Appearance.Options.UseBackColor = true;
            this.verticalTasksViewVenditeAlBanco.DataSource = null;
            this.verticalTasksViewVenditeAlBanco.DisplayMember = null;
            this.verticalTasksViewVenditeAlBanco.Location = new System.Drawing.Point(12, 112);
            this.verticalTasksViewVenditeAlBanco.Name = "verticalTasksViewVenditeAlBanco";
            this.verticalTasksViewVenditeAlBanco.Size = new System.Drawing.Size(323, 46);
            this.verticalTasksViewVenditeAlBanco.TabIndex = 2;
            this.verticalTasksViewVenditeAlBanco.TopLabel = "Vendite al banco";
            // 
            // layoutControlGroup
            // 
            this.layoutControlGroup.CustomizationFormText = "layoutControlGroup";
            this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemDocumenti,
            this.layoutControlItemVenditeAlBanco,
            this.layoutControlItemOrdiniOfferte,
            this.layoutControlItemScadenze,
            this.layoutControlItemMagazzino,
            this.layoutControlItemStampeStatistiche,
            this.layoutControlItemAgenti,
            this.layoutControlItemINTRA,
            this.layoutControlItemTrova,
            this.layoutControlItemReports,
            this.layoutControlItemBolle});
            this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup.Name = "layoutControlGroup";
            this.layoutControlGroup.Size = new System.Drawing.Size(938, 1500);
            this.layoutControlGroup.Text = "layoutControlGroup";
            this.layoutControlGroup.TextVisible = false;
            // 
            // layoutControlItemDocumenti
            // 
            this.layoutControlItemDocumenti.Control = this.verticalTasksViewDocumenti;
            this.layoutControlItemDocumenti.CustomizationFormText = "layoutControlItemDocumenti";
            this.layoutControlItemDocumenti.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItemDocumenti.Name = "layoutControlItemDocumenti";
            this.layoutControlItemDocumenti.Size = new System.Drawing.Size(327, 50);
            this.layoutControlItemDocumenti.Text = "layoutControlItemDocumenti";
            this.layoutControlItemDocumenti.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDocumenti.TextToControlDistance = 0;
            this.layoutControlItemDocumenti.TextVisible = false;
            // 
            // layoutControlItemVenditeAlBanco
            // 
            this.layoutControlItemVenditeAlBanco.Control = this.verticalTasksViewVenditeAlBanco;
            this.layoutControlItemVenditeAlBanco.CustomizationFormText = "layoutControlItemVenditeAlBanco";
            this.layoutControlItemVenditeAlBanco.Location = new System.Drawing.Point(0, 100);
            this.layoutControlItemVenditeAlBanco.Name = "layoutControlItemVenditeAlBanco";
            this.layoutControlItemVenditeAlBanco.Size = new System.Drawing.Size(327, 50);
            this.layoutControlItemVenditeAlBanco.Text = "layoutControlItemVenditeAlBanco";
            this.layoutControlItemVenditeAlBanco.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemVenditeAlBanco.TextToControlDistance = 0;
            this.layoutControlItemVenditeAlBanco.TextVisible = false;
            // 
            // layoutControlItemOrdiniOfferte
            // 
            this.layoutControlItemOrdiniOfferte.Control = this.verticalTasksViewOrdiniOfferte;
            this.layoutControlItemOrdiniOfferte.CustomizationFormText = "layoutControlItemOrdiniOfferte";
            this.layoutControlItemOrdiniOfferte.Location = new System.Drawing.Point(0, 150);
            this.layoutControlItemOrdiniOfferte.Name = "layoutControlItemOrdiniOfferte";
            this.layoutControlItemOrdiniOfferte.Size = new System.Drawing.Size(327, 50);
            this.layoutControlItemOrdiniOfferte.Text = "layoutControlItemOrdiniOfferte";
            this.layoutControlItemOrdiniOfferte.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOrdiniOfferte.TextToControlDistance = 0;
            this.layoutControlItemOrdiniOfferte.TextVisible = false;
            // 
            // layoutControlItemScadenze
            // 
            this.layoutControlItemScadenze.Control = this.verticalTasksViewScadenze;
            this.layoutControlItemScadenze.CustomizationFormText = "layoutControlItemScadenze";
            this.layoutControlItemScadenze.Location = new System.Drawing.Point(0, 200);
            this.layoutControlItemScadenze.Name = "layoutControlItemScadenze";
            this.layoutControlItemScadenze.Size = new System.Drawing.Size(327, 1280);
            this.layoutControlItemScadenze.Text = "layoutControlItemScadenze";
            this.layoutControlItemScadenze.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemScadenze.TextToControlDistance = 0;
            this.layoutControlItemScadenze.TextVisible = false;
            // 
            // layoutControlItemMagazzino
            // 
            this.layoutControlItemMagazzino.Control = this.verticalTasksViewMagazzino;
            this.layoutControlItemMagazzino.CustomizationFormText = "layoutControlItemMagazzino";
            this.layoutControlItemMagazzino.Location = new System.Drawing.Point(327, 0);
            this.layoutControlItemMagazzino.MinSize = new System.Drawing.Size(324, 31);
            this.layoutControlItemMagazzino.Name = "layoutControlItemMagazzino";
            this.layoutControlItemMagazzino.Size = new System.Drawing.Size(351, 50);
            this.layoutControlItemMagazzino.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemMagazzino.Text = "layoutControlItemMagazzino";
            this.layoutControlItemMagazzino.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMagazzino.TextToControlDistance = 0;
            this.layoutControlItemMagazzino.TextVisible = false;
            // 
            // layoutControlItemStampeStatistiche
            // 
            this.layoutControlItemStampeStatistiche.Control = this.verticalTasksViewStampeStatistiche;
            this.layoutControlItemStampeStatistiche.CustomizationFormText = "layoutControlItemStampeStatistiche";
            this.layoutControlItemStampeStatistiche.Location = new System.Drawing.Point(327, 50);
            this.layoutControlItemStampeStatistiche.Name = "layoutControlItemStampeStatistiche";
            this.layoutControlItemStampeStatistiche.Size = new System.Drawing.Size(351, 50);
            this.layoutControlItemStampeStatistiche.Text = "layoutControlItemStampeStatistiche";
            this.layoutControlItemStampeStatistiche.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemStampeStatistiche.TextToControlDistance = 0;
            this.layoutControlItemStampeStatistiche.TextVisible = false;
            // 
            // layoutControlItemAgenti
            // 
            this.layoutControlItemAgenti.Control = this.verticalTasksViewAgenti;
            this.layoutControlItemAgenti.CustomizationFormText = "layoutControlItemAgenti";
            this.layoutControlItemAgenti.Location = new System.Drawing.Point(327, 100);
            this.layoutControlItemAgenti.Name = "layoutControlItemAgenti";
            this.layoutControlItemAgenti.Size = new System.Drawing.Size(351, 50);
            this.layoutControlItemAgenti.Text = "layoutControlItemAgenti";
            this.layoutControlItemAgenti.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAgenti.TextToControlDistance = 0;
            this.layoutControlItemAgenti.TextVisible = false;
            // 
            // layoutControlItemINTRA
            // 
            this.layoutControlItemINTRA.Control = this.verticalTasksViewINTRA;
            this.layoutControlItemINTRA.CustomizationFormText = "layoutControlItemINTRA";
            this.layoutControlItemINTRA.Location = new System.Drawing.Point(327, 150);
            this.layoutControlItemINTRA.Name = "layoutControlItemINTRA";
            this.layoutControlItemINTRA.Size = new System.Drawing.Size(351, 50);
            this.layoutControlItemINTRA.Text = "layoutControlItemINTRA";
            this.layoutControlItemINTRA.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemINTRA.TextToControlDistance = 0;
            this.layoutControlItemINTRA.TextVisible = false;
            // 
            // layoutControlItemTrova
            // 
            this.layoutControlItemTrova.Control = this.verticalTasksViewTrova;
            this.layoutControlItemTrova.CustomizationFormText = "layoutControlItemTrova";
            this.layoutControlItemTrova.Location = new System.Drawing.Point(327, 200);
            this.layoutControlItemTrova.Name = "layoutControlItemTrova";
            this.layoutControlItemTrova.Size = new System.Drawing.Size(351, 1280);
            this.layoutControlItemTrova.Text = "layoutControlItemTrova";
            this.layoutControlItemTrova.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTrova.TextToControlDistance = 0;
            this.layoutControlItemTrova.TextVisible = false;
            // 
            // layoutControlItemReports
            // 
            this.layoutControlItemReports.Control = this.reportSelector;
            this.layoutControlItemReports.CustomizationFormText = "layoutControlItemReports";
            this.layoutControlItemReports.Location = new System.Drawing.Point(678, 0);
            this.layoutControlItemReports.MaxSize = new System.Drawing.Size(240, 220);
            this.layoutControlItemReports.MinSize = new System.Drawing.Size(240, 220);
            this.layoutControlItemReports.Name = "layoutControlItemReports";
            this.layoutControlItemReports.Size = new System.Drawing.Size(240, 1480);
            this.layoutControlItemReports.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemReports.Text = "layoutControlItemReports";
            this.layoutControlItemReports.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemReports.TextToControlDistance = 0;
            this.layoutControlItemReports.TextVisible = false;
            // 
            // layoutControlItemBolle
            // 
            this.layoutControlItemBolle.Control = this.verticalTasksViewBolle;
            this.layoutControlItemBolle.CustomizationFormText = "layoutControlItemBolle";
            this.layoutControlItemBolle.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemBolle.MinSize = new System.Drawing.Size(324, 31);
            this.layoutControlItemBolle.Name = "layoutControlItemBolle";
            this.layoutControlItemBolle.Size = new System.Drawing.Size(327, 50);
            this.layoutControlItemBolle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemBolle.Text = "layoutControlItemBolle";
            this.layoutControlItemBolle.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBolle.TextToControlDistance = 0;
            this.layoutControlItemBolle.TextVisible = false;
            // 
            // VenditeHomeButtons
            // 
            this.Controls.Add(this.layoutControl);
            this.MinimumSize = new System.Drawing.Size(900, 1500);
            this.Name = "VenditeHomeButtons";
            this.Size = new System.Drawing.Size(938, 1500);
            this.Load += new System.EventHandler(this.VenditeHomeButtons_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDocumenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVenditeAlBanco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrdiniOfferte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemScadenze)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMagazzino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStampeStatistiche)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAgenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemINTRA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTrova)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBolle)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        /// <summary>
        /// Builds the task list for one group key. The key is first looked up as a TaskSubCategory,
        /// and if no such object exists, as a TaskCategory. Only tasks whose Menu equals the given
        /// menu are kept. The result is a new XPCollection over those tasks, sorted by Position
        /// descending, so tasks at positions 1, 3, 2 come out as 3, 2, 1.
        /// </summary>
        private XPCollection TaskDataSource(Session session, Lorbemex.OBRAZO.Navigator.Menu vendite, Guid subCategotyOID)
        {
            XPCollection result;
            TaskSubCategory subCategory =
                session.GetObjectByKey(typeof(TaskSubCategory), subCategotyOID) as TaskSubCategory;

            if (subCategory != null)
            {
                // The filter is assigned to the Tasks collection of the loaded object itself,
                // which is then wrapped in a new XPCollection.
                subCategory.Tasks.Filter = new BinaryOperator("Menu", vendite, BinaryOperatorType.Equal);
                result = new XPCollection(subCategory.Tasks);
            }
            else
            {
                TaskCategory category = session.GetObjectByKey(typeof(TaskCategory), subCategotyOID) as TaskCategory;
                category.Tasks.Filter = new BinaryOperator("Menu", vendite, BinaryOperatorType.Equal);
                result = new XPCollection(category.Tasks);
            }
            result.Sorting.Add(new SortProperty("Position", DevExpress.Xpo.DB.SortingDirection.Descending));

            return result;
        }
        
		private void VenditeHomeButtons_Load(object sender, EventArgs e)
		{
            // In the designer the lists stay empty: no session is opened and no data source is
            // set.
            if (this.DesignMode)
            {
                return;
            }
            // One session serves the menu lookup and all ten task queries, so every bound
            // collection belongs to it.
            Session session = DMTApplicationGlobals.Instance.GetSession();
            // The menu is fetched by a fixed key, and each call below passes it to TaskDataSource
            // so every list shows only this menu's tasks.
            Lorbemex.OBRAZO.Navigator.Menu vendite = session.GetObjectByKey(typeof(Lorbemex.OBRAZO.Navigator.Menu), new Guid("843843f1-48e5-4d6e-9262-3139f8cf5904")) as Lorbemex.OBRAZO.Navigator.Menu;
            //Bolle
            verticalTasksViewBolle.DisplayMember = "Description";
            // Each of the ten lists repeats this pair: display the Description property and bind
            // to the tasks under one fixed group key.
            verticalTasksViewBolle.DataSource = TaskDataSource(session, vendite, new Guid("3360a80d-7062-4286-92ab-7ec8926d8dfc"));
            //Documenti
            verticalTasksViewDocumenti.DisplayMember = "Description";
            verticalTasksViewDocumenti.DataSource = TaskDataSource(session, vendite, new Guid("23fdfef0-dbcf-4541-aa98-eac03743b2c0"));
            //Vendite al banco
            verticalTasksViewVenditeAlBanco.DisplayMember = "Description";
            verticalTasksViewVenditeAlBanco.DataSource = TaskDataSource(session, vendite, new Guid("74f2c07c-69d4-4929-b3d9-97a4de595161"));
            //Ordini/Offerte 
            verticalTasksViewOrdiniOfferte.DisplayMember = "Description";
            verticalTasksViewOrdiniOfferte.DataSource = TaskDataSource(session, vendite, new Guid("69a6b19f-d329-4e67-89ec-1ed2953787e0"));
            //Scadenze            
            verticalTasksViewScadenze.DisplayMember = "Description";
            verticalTasksViewScadenze.DataSource = TaskDataSource(session, vendite, new Guid("422fa0f5-52aa-4be3-a8fc-199d6e025642"));
            //Magazzino            
            verticalTasksViewMagazzino.DisplayMember = "Description";
            verticalTasksViewMagazzino.DataSource = TaskDataSource(session, vendite, new Guid("9b309aee-fab9-44a4-8df0-41ea3adf86c0"));
            //Stampe e Statistiche            
            verticalTasksViewStampeStatistiche.DisplayMember = "Description";
            verticalTasksViewStampeStatistiche.DataSource = TaskDataSource(session, vendite, new Guid("abfbafd5-ebd7-4edb-87f0-5ad041de0b50"));
            //Agenti
            verticalTasksViewAgenti.DisplayMember = "Description";
            verticalTasksViewAgenti.DataSource = TaskDataSource(session, vendite, new Guid("e97abc11-d543-4eb6-b608-d67ef29cff04"));
            //INTRA
            verticalTasksViewINTRA.DisplayMember = "Description";
            verticalTasksViewINTRA.DataSource = TaskDataSource(session, vendite, new Guid("38aad0a6-eb89-4f91-8545-6b5e78eea268"));
            //Trova
            verticalTasksViewTrova.DisplayMember = "Description";
            verticalTasksViewTrova.DataSource = TaskDataSource(session, vendite, new Guid("372ccc71-6c59-4102-8de8-55256ee9bf4b"));

            //Calcolo l'altezza minima delle tasklist nel caso la lista dei reports sia piu' corta.
            layoutControlItemBolle.Height = verticalTasksViewBolle.CalculatedHeight;
            // These run after all DataSource assignments, so each list is measured with its tasks
            // bound. Scadenze and Trova are not resized here and keep their designer height of
            // 1280.
            layoutControlItemDocumenti.Height = verticalTasksViewDocumenti.CalculatedHeight;
            layoutControlItemVenditeAlBanco.Height = verticalTasksViewVenditeAlBanco.CalculatedHeight;
            layoutControlItemOrdiniOfferte.Height = verticalTasksViewOrdiniOfferte.CalculatedHeight;
            layoutControlItemMagazzino.Height = verticalTasksViewMagazzino.CalculatedHeight;
            layoutControlItemStampeStatistiche.Height = verticalTasksViewStampeStatistiche.CalculatedHeight;
            layoutControlItemAgenti.Height = verticalTasksViewAgenti.CalculatedHeight;
            layoutControlItemINTRA.Height = verticalTasksViewINTRA.CalculatedHeight;
        } 

        private void verticalTasksViewTrova_TaskClicked(object sender, TaskClickedEventArgs e)
        {
            // Without any attached handler nothing is raised. The args are rebuilt around e.Task,
            // and the sender becomes this control.
            if (FindTaskClicked != null)
            {
                FindTaskClicked(this, new TaskClickedEventArgs(e.Task));
            }
        }

		private void verticalTasksView_TaskClick(object sender, TaskClickedEventArgs e)
		{
			// Shared by nine lists, so handlers cannot tell which list was clicked; only the task
			// is passed on.
			if(TaskClicked != null) 
			{
				TaskClicked(this, new TaskClickedEventArgs(e.Task));
			}
		}
		
		/// <summary>
		/// Adds nothing to the base behaviour and only calls base.Refresh.
		/// </summary>
		public override void Refresh()
		{
			base.Refresh();
		}

        /// <summary>
        /// Computed on each read from the current branch in DMTApplicationGlobals, and never
        /// cached.
        /// </summary>
        public string Title
        {
            get { return GetTitle(); }
        }        

        private string GetTitle()
        {
            // A negative branch OID counts as no branch selected, giving the product name and a
            // notice. Otherwise the text is the company description followed by the branch
            // description in brackets, for example "Company [Branch]".
            if (DMTApplicationGlobals.Instance.Filiale.OID < 0)
            {
                return string.Format("{0} - Nessuna filale selezionata", Application.ProductName);
            }
            return string.Format("{0} [{1}]",
                DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.Descrizione,
                DMTApplicationGlobals.Instance.Filiale.Descrizione);
        }

        /// <summary>
        /// Explicit implementations expose the base members under the interface, so Name, Size and
        /// Visible stay those of the control itself.
        /// </summary>
        string IMenuLoadableControl.Name
        {
            get { return base.Name; }
        }

        Size IMenuLoadableControl.Size
        {
            get
            {
                return base.Size;
            }
            set
            {
                base.Size = value;
            }
        }

        bool IMenuLoadableControl.Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                base.Visible = value;
            }
        }

        /// <summary>
        /// this.SuspendLayout resolves to the Control method rather than back into this explicit
        /// member, so the call does not recurse.
        /// </summary>
        void IMenuLoadableControl.SuspendLayout()
        {
            this.SuspendLayout();
        }

        /// <summary>
        /// Pairs with the SuspendLayout above; performLayout is passed through unchanged.
        /// </summary>
        void IMenuLoadableControl.ResumeLayout(bool performLayout)
        {
            base.ResumeLayout(performLayout);
        }
    }
}
