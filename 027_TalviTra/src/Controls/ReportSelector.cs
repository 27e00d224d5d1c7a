/*
 * A DevExpress user control for choosing a report category, then a report in it, then, for one
 * specific report, an account, before previewing or printing it. On load it fills the category
 * lookup with an XPO query, preselects a category from the name of the control's grandparent, and
 * applies the current user's report permissions. Picking a category reloads the report list from
 * that category's Tasks and selects the first report. Picking a report decides whether the account
 * field is shown. Both buttons call LoadReport first, which stores the loaded report's preview
 * form in _reportForm for Show or PrintReport to use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Lorbemex.OBRAZO.Navigator;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using DevExpress.XtraTreeList;
using Lorbemex.OBRAZO.Legacy.ReadOnly;
using System.Drawing.Printing;

namespace TalviTra.Controls
{
    public class ReportSelector : DevExpress.XtraEditors.XtraUserControl
    {
        #region Eventi

        private SimpleButton simpleButtonPreview;

        private SimpleButton simpleButtonPrint;

        /// <summary>
        /// Replaced on each successful LoadReport and read by the preview and print handlers right
        /// after it returns true.
        /// </summary>
        private ReportPreviewForm _reportForm;

        private System.ComponentModel.IContainer components;

        private ButtonEdit buttonEditPDC;

        private DevExpress.Utils.ToolTipController toolTipController1;

        private LabelControl topLabel;

        private LabelControl labelReportType;

        private LabelControl labelReport;

        private LabelControl labelConto;

        private LookUpEdit comboReportType;

        private LabelControl labelControlWarning;

        private LookUpEdit comboReport;

        /// <summary>
        /// Backing field for ElencoPdc; the account dialog overwrites it with the account the user
        /// picks.
        /// </summary>
        private ElencoPDC elencoPdc;

        #endregion

        public ReportSelector()
        {
            InitializeComponent();
        }

        #region Parametri
    
        [Browsable(false)]
        public ElencoPDC ElencoPdc
        {
            get
            {
                if (!this.DesignMode && elencoPdc == null)
                {
                    elencoPdc = new ElencoPDC(DMTApplicationGlobals.Instance.GetSession());
                }
                return elencoPdc;
            }
        }

        #endregion

        #region Funzioni e Procedure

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.simpleButtonPreview = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonPrint = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEditPDC = new DevExpress.XtraEditors.ButtonEdit();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.topLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelReportType = new DevExpress.XtraEditors.LabelControl();
            this.labelReport = new DevExpress.XtraEditors.LabelControl();
            this.labelConto = new DevExpress.XtraEditors.LabelControl();
            this.comboReportType = new DevExpress.XtraEditors.LookUpEdit();
            this.comboReport = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlWarning = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditPDC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboReportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboReport.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonPreview
            // 
            this.simpleButtonPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonPreview.Location = new System.Drawing.Point(50, 158);
            this.simpleButtonPreview.Name = "simpleButtonPreview";
            this.simpleButtonPreview.Size = new System.Drawing.Size(70, 23);
            this.simpleButtonPreview.TabIndex = 3;
            this.simpleButtonPreview.Text = "Anteprima...";
            this.simpleButtonPreview.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButtonPrint
            // 
            this.simpleButtonPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonPrint.Location = new System.Drawing.Point(126, 158);
            this.simpleButtonPrint.Name = "simpleButtonPrint";
            this.simpleButtonPrint.Size = new System.Drawing.Size(70, 23);
            this.simpleButtonPrint.TabIndex = 4;
            this.simpleButtonPrint.Text = "Stampa...";
            this.simpleButtonPrint.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // buttonEditPDC
            // 
            this.buttonEditPDC.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.buttonEditPDC.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonEditPDC.Location = new System.Drawing.Point(5, 130);
            this.buttonEditPDC.Name = "buttonEditPDC";
            this.buttonEditPDC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditPDC.Properties.ReadOnly = true;
            this.buttonEditPDC.Properties.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditPDC_Properties_ButtonPressed);
            this.buttonEditPDC.Size = new System.Drawing.Size(194, 20);
            this.buttonEditPDC.TabIndex = 2;
            this.buttonEditPDC.ToolTipController = this.toolTipController1;
            this.buttonEditPDC.Visible = false;
            this.buttonEditPDC.MouseHover += new System.EventHandler(this.buttonEditPDC_MouseHover);
            // 
            // toolTipController1
            // 
            this.toolTipController1.InitialDelay = 200;
            this.toolTipController1.Rounded = true;
            this.toolTipController1.ShowBeak = true;
            this.toolTipController1.ToolTipLocation = DevExpress.Utils.ToolTipLocation.BottomLeft;
            // 
            // topLabel
            // 
            this.topLabel.Appearance.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.topLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(44)))), ((int)(((byte)(150)))));
            this.topLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.topLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topLabel.Location = new System.Drawing.Point(5, 5);
            this.topLabel.Name = "topLabel";
            this.topLabel.Padding = new System.Windows.Forms.Padding(3);
            this.topLabel.Size = new System.Drawing.Size(194, 28);
            this.topLabel.TabIndex = 13;
            this.topLabel.Text = "Reports";
            // 
            // labelReportType
            // 
            this.labelReportType.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(44)))), ((int)(((byte)(150)))));
            this.labelReportType.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelReportType.Location = new System.Drawing.Point(5, 33);
            this.labelReportType.Name = "labelReportType";
            this.labelReportType.Padding = new System.Windows.Forms.Padding(3);
            this.labelReportType.Size = new System.Drawing.Size(135, 19);
            this.labelReportType.TabIndex = 14;
            this.labelReportType.Text = "Seleziona un tipo di report:";
            // 
            // labelReport
            // 
            this.labelReport.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(44)))), ((int)(((byte)(150)))));
            this.labelReport.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelReport.Location = new System.Drawing.Point(5, 72);
            this.labelReport.Name = "labelReport";
            this.labelReport.Padding = new System.Windows.Forms.Padding(3);
            this.labelReport.Size = new System.Drawing.Size(103, 19);
            this.labelReport.TabIndex = 16;
            this.labelReport.Text = "Seleziona un report:";
            // 
            // labelConto
            // 
            this.labelConto.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(44)))), ((int)(((byte)(150)))));
            this.labelConto.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelConto.Location = new System.Drawing.Point(5, 111);
            this.labelConto.Name = "labelConto";
            this.labelConto.Padding = new System.Windows.Forms.Padding(3);
            this.labelConto.Size = new System.Drawing.Size(39, 19);
            this.labelConto.TabIndex = 18;
            this.labelConto.Text = "Conto:";
            this.labelConto.Visible = false;
            // 
            // comboReportType
            // 
            this.comboReportType.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboReportType.Location = new System.Drawing.Point(5, 52);
            this.comboReportType.Name = "comboReportType";
            this.comboReportType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboReportType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboReportType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Descrizione")});
            this.comboReportType.Properties.ShowFooter = false;
            this.comboReportType.Properties.ShowHeader = false;
            this.comboReportType.Size = new System.Drawing.Size(194, 20);
            this.comboReportType.TabIndex = 1;
            this.comboReportType.EditValueChanged += new System.EventHandler(this.comboReportType_EditValueChanged);
            // 
            // comboReport
            // 
            this.comboReport.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboReport.Location = new System.Drawing.Point(5, 91);
            this.comboReport.Name = "comboReport";
            this.comboReport.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboReport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboReport.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Descrizione")});
            this.comboReport.Properties.ShowFooter = false;
            this.comboReport.Properties.ShowHeader = false;
            this.comboReport.Size = new System.Drawing.Size(194, 20);
            this.comboReport.TabIndex = 0;
            this.comboReport.EditValueChanged += new System.EventHandler(this.comboReport_EditValueChanged);
            // 
            // labelControlWarning
            // 
            this.labelControlWarning.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.labelControlWarning.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControlWarning.Location = new System.Drawing.Point(9, 187);
            this.labelControlWarning.Name = "labelControlWarning";
            this.labelControlWarning.Size = new System.Drawing.Size(95, 13);
            this.labelControlWarning.TabIndex = 19;
            this.labelControlWarning.Text = "Utente non abilitato";
            this.labelControlWarning.Visible = false;
            // 
            // ReportSelector
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.Controls.Add(this.labelControlWarning);
            this.Controls.Add(this.buttonEditPDC);
            this.Controls.Add(this.labelConto);
            this.Controls.Add(this.comboReport);
            this.Controls.Add(this.labelReport);
            this.Controls.Add(this.comboReportType);
            this.Controls.Add(this.labelReportType);
            this.Controls.Add(this.simpleButtonPrint);
            this.Controls.Add(this.simpleButtonPreview);
            this.Controls.Add(this.topLabel);
            this.Name = "ReportSelector";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(204, 200);
            this.Load += new System.EventHandler(this.ReportSelector_Load);
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditPDC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboReportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboReport.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Returns false without touching _reportForm when the visible account field is empty or
        /// the dialog yields no report. The dialog receives a default range running from January 1
        /// of the current year up to the current moment.
        /// </summary>
        private bool LoadReport()
        {
            // richiede l'input dei parametri e carica il report
            if (buttonEditPDC.Visible && buttonEditPDC.EditValue == null)
            {
                MessageBox.Show("Inserire un valore nel campo Conto", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // The selected report's Task Name tells the dialog which report to load.
            using (LoadReportDialog loadReportDialog = new LoadReportDialog(((Task)comboReport.EditValue).Name, new DateTime(DateTime.Now.Year, 1, 1), DateTime.Now, ElencoPdc.IDContoPDC))
            {
                loadReportDialog.ShowDialog(this);

                // Processes pending window messages after the modal dialog closes, before the
                // result is checked.
                Application.DoEvents();
                if (loadReportDialog.Report == null)
                {
                    MessageBox.Show("Report non trovato.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                // Only the dialog is disposed by the using block; the preview form built from its
                // report outlives it.
                _reportForm = new ReportPreviewForm(loadReportDialog.Report);
            }
            return true;
        }

        private void simpleButton1_Click(Object sender, EventArgs e)
        {
            // A false result means a message was already shown, so the handler just returns.
            if (!this.LoadReport())
            {
                return;
            }
            _reportForm.Show();
        }

        private void simpleButton2_Click(Object sender, EventArgs e)
        {
            if (!this.LoadReport())
            {
                return;
            }
             // Prints through the preview form without showing it.
             _reportForm.PrintReport();
        }

        private void ReportSelector_Load(Object sender, EventArgs e)
        {
            // Skipped in the designer, where the session, printers and parent chain are not used.
            if (this.DesignMode)
                return;

            if (PrinterSettings.InstalledPrinters.Count == 0)
                this.simpleButtonPrint.Enabled = false;
            else
                this.simpleButtonPrint.Enabled = true;

            // With an empty connection string, both lookups stay empty and SetButtons is not
            // called.
            if (DMTApplicationGlobals.Instance.ConnectionString == String.Empty)
                return;

            // Selects subcategories under one fixed parent category, excluding one fixed OID,
            // ordered by Position ascending.
            GroupOperator filter1 = new GroupOperator();
            filter1.OperatorType = GroupOperatorType.And;
            filter1.Operands.Add(new BinaryOperator("ParentCategory", new Guid("eba4a3dc-5037-4149-8ac1-1f4347fd2696")));
            filter1.Operands.Add(new BinaryOperator("OID", new Guid("28982804-a19e-48e4-9e07-fa5a8fa87e61"), BinaryOperatorType.NotEqual));
            XPCollection<TaskSubCategory> subCats1 = new XPCollection<TaskSubCategory>(DMTApplicationGlobals.Instance.GetSession(),
                filter1, new SortProperty("Position", DevExpress.Xpo.DB.SortingDirection.Ascending));

            comboReportType.Properties.DisplayMember = "Description";
            comboReportType.Properties.DataSource = subCats1;

            // The list's CurrencyManager picks the default category by index from the
            // grandparent's lowercased name: a name containing "vendite" selects 0, "acquisti"
            // selects 1, "contabilità" selects 2. Any other name leaves the position unchanged.
            var cm = (CurrencyManager)comboReportType.BindingContext[subCats1];

            if (this.Parent.Parent.Name.ToLower().Contains("vendite"))
                cm.Position = 0;
            else if (this.Parent.Parent.Name.ToLower().Contains("acquisti"))
                cm.Position = 1;
            else if (this.Parent.Parent.Name.ToLower().Contains("contabilità"))
                cm.Position = 2;

            // Assigning EditValue raises comboReportType_EditValueChanged, which fills the report
            // list.
            comboReportType.EditValue = cm.Current;
            this.SetButtons();
        }

        /// <summary>
        /// Resets both buttons to enabled and hides the warning, then checks each category keyword
        /// as a lowercase substring. For example, category text "Report Vendite" with
        /// NoReportVendite = 1 disables both buttons and shows the warning. Any nonzero flag counts
        /// as a block.
        /// </summary>
        private void SetButtons()
        {
            this.simpleButtonPreview.Enabled = true;
            this.simpleButtonPrint.Enabled = true;
            this.labelControlWarning.Visible = false;

            if (this.comboReportType.Text.ToLower().Contains("vendite"))
            {
                if (DMTApplicationGlobals.Instance.Utente.NoReportVendite != 0)
                {
                    this.simpleButtonPreview.Enabled = false;
                    this.simpleButtonPrint.Enabled = false;
                    this.labelControlWarning.Visible = true;
                }
            }
            if (this.comboReportType.Text.ToLower().Contains("acquisti"))
            {
                if (DMTApplicationGlobals.Instance.Utente.NoReportAcquisti != 0)
                {
                    this.simpleButtonPreview.Enabled = false;
                    this.simpleButtonPrint.Enabled = false;
                    this.labelControlWarning.Visible = true;
                }
            }
            if (this.comboReportType.Text.ToLower().Contains("contabilità"))
            {
                if (DMTApplicationGlobals.Instance.Utente.NoReportContabili != 0)
                {
                    this.simpleButtonPreview.Enabled = false;
                    this.simpleButtonPrint.Enabled = false;
                    this.labelControlWarning.Visible = true;
                }
            }
        }

        private void buttonEditPDC_MouseHover(System.Object sender, System.EventArgs e)
        {
            // The tooltip repeats the full "code - name" text, which can be wider than the field.
            if (buttonEditPDC.EditValue != null)
            {
                string s = buttonEditPDC.EditValue.ToString();
                buttonEditPDC.ToolTip = s;
            }
        }

        private void buttonEditPDC_Properties_ButtonPressed(System.Object sender, ButtonPressedEventArgs e)
        {
            using (PDCForm PdcForm1 = new PDCForm())
            {
                // Cancel or a null account leaves the previous elencoPdc and field text unchanged.
                if ((PdcForm1.ShowDialog(this) == DialogResult.OK) && PdcForm1.ElencoPDC != null)
                {
                    elencoPdc = PdcForm1.ElencoPDC;
                    buttonEditPDC.EditValue = String.Format("{0} - {1}", ElencoPdc.CodificaCompleta, ElencoPdc.ContoPDC);
                }
            }
        }

        private void comboReportType_EditValueChanged(object sender, EventArgs e)
        {
            comboReport.Properties.DisplayMember = "Description";
            XPCollection reportTasks = ((TaskSubCategory)comboReportType.EditValue).Tasks;
            ((XPBaseCollection)reportTasks).Sorting.Add(new SortProperty("Position", DevExpress.Xpo.DB.SortingDirection.Ascending));
            comboReport.Properties.DataSource = reportTasks;
            CurrencyManager cm = (CurrencyManager)comboReport.BindingContext[reportTasks];
            // With no reports, the previous EditValue and button states are left as they were.
            if (cm.Count > 0)
            {
                cm.Position = 0;
                // Assigning EditValue raises comboReport_EditValueChanged, which shows or hides
                // the account field.
                comboReport.EditValue = cm.Current;
                SetButtons();
            }
        }

        private void comboReport_EditValueChanged(object sender, EventArgs e)
        {
            // se il report selezionato è l'estratto conto lo 
            // seleziona il campo Conto
            CurrencyManager cm = (CurrencyManager)comboReport.BindingContext[comboReport.Properties.DataSource];
            // The account field and its label stay visible only when the selected report's OID
            // equals one fixed id. Any other report, or an empty list, hides them both.
            if (cm.Count > 0)
            {
                if (((ReportTask)comboReport.EditValue).OID.Equals(new Guid("584d195b-8bd4-4579-b0bc-024ecc164ddd")))
                {
                    this.buttonEditPDC.Visible = true;
                    this.labelConto.Visible = true;
                    return;
                }
            }
            this.buttonEditPDC.Visible = false;
            this.labelConto.Visible = false;
        }
        #endregion
    }
}
