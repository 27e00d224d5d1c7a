/*
 * Lists the report tasks of one task subcategory, shows a sample picture and the date or account
 * inputs each task needs, and opens the chosen report for preview or printing. Load sets up the
 * list and calls Reload, which binds the Tasks from GetCollection and then sets button state in
 * SetReportButtons. Picking a list item runs the selection handler, which shows or hides the date
 * and account panels. Those panels decide which checks CreateReportForm runs before it opens
 * LoadReportDialog. The two buttons share CreateReportForm and differ only in whether the form is
 * shown or printed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Lorbemex.OBRAZO.Navigator;
using Lorbemex.OBRAZO.Legacy.ReadOnly;
using Lorbemex.OBRAZO.Legacy;
using System.Drawing.Printing;
using DevExpress.XtraEditors.Controls;
namespace TalviTra.Controls
{
    /// <summary>
    /// Serves as a control the menu host can load; the interface members near the end forward to
    /// the base UserControl members.
    /// </summary>
    public class ReportHome : DevExpress.XtraEditors.XtraUserControl, IMenuLoadableOtherControl, IMenuLoadableControl
	{
        private Panel panelMain;
        private Panel panelLeft;
        private Panel panelButtons;
        private SimpleButton simpleButtonPreview;
        private Panel panelList;
        private Panel panelSample;
        private SimpleButton simpleButtonPrint;
        private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.ImageListBoxControl imageListBoxControl1;
        private Panel panelSpacer;
        private Panel panelSpacer2;
        private Panel panelOption;
        private Panel panelDate;
        private Label label2;
        private Label label1;
        private Label label3;
		/// <summary>
		/// Key of the TaskSubCategory whose tasks are listed; Guid.Empty makes GetCollection use a
		/// fixed fallback key.
		/// </summary>
		private System.Guid _subCategoryGuid;
        /// <summary>
        /// End of the period; CreateReportForm rejects a start value later than this one.
        /// </summary>
        private DateEdit _dtPickerA;
        private DateEdit _dtPickerDa;
        private Panel panelPDC;
        private Label label4;
        private ButtonEdit buttonEditPDC;
        /// <summary>
        /// Account passed to LoadReportDialog as IDContoPDC; it starts as a fresh instance and is
        /// replaced only when PDCForm returns a selection.
        /// </summary>
        private ElencoPDC _elencoPdc;
        private PictureEdit pictureEdit;
        private LabelControl labelControlWarning;
        private System.Windows.Forms.ImageList imageList;

        public ReportHome()
        {
            InitializeComponent();
            // Created here so CreateReportForm always has an object to read IDContoPDC from, even
            // before any account is picked.
            _elencoPdc = new ElencoPDC(DMTApplicationGlobals.Instance.GetSession());
        }


        System.Windows.Forms.Control IMenuLoadableControl.Control
        {
            get { return this; }
        }

        /// <summary>
        /// Gets or sets the sub category GUID.
        /// </summary>
        /// <value>
        /// The sub category GUID.
        /// </value>
        public Guid SubCategoryGuid
		{
			get
			{
				return this._subCategoryGuid;
			}

			set
			{
				this._subCategoryGuid = value;
			}
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}

			base.Dispose(disposing);
		}

        /// <summary>
        /// Binds the task list, then recomputes button and warning state, so it is safe to call
        /// again after SubCategoryGuid changes.
        /// </summary>
        public void Reload()
		{
		    var collection = GetCollection();
		    if (collection != null)
		    {
		        this.imageListBoxControl1.DataSource = collection;
		    }

		    SetReportButtons();
		}

		/// <summary>
		/// Resets both buttons to enabled and hides the warning, then turns them off again only for
		/// restricted subcategories, so leftover state from an earlier subcategory is cleared.
		/// </summary>
		private void SetReportButtons()
		{
			this.simpleButtonPreview.Enabled = true;
			this.simpleButtonPrint.Enabled = true;
		    this.labelControlWarning.Visible = false;

			// Each of the three checks compares the current subcategory with a fixed key and reads
			// its own user flag; any nonzero flag disables both buttons and shows the warning
			// label.
			if (this.SubCategoryGuid.CompareTo(new Guid("{7A02A9DD-40B2-4E75-9FC1-81E9D05EF313}")) == 0)
				if (DMTApplicationGlobals.Instance.Utente.NoReportVendite != 0)
				{
					this.simpleButtonPreview.Enabled = false;
					this.simpleButtonPrint.Enabled = false;
                    this.labelControlWarning.Visible = true;
				}
			if (this.SubCategoryGuid.CompareTo(new Guid("{73EFB3F6-075F-499D-AD4D-BEB1F58FD29D}")) == 0)
				if (DMTApplicationGlobals.Instance.Utente.NoReportAcquisti != 0)
				{
					this.simpleButtonPreview.Enabled = false;
					this.simpleButtonPrint.Enabled = false;
                    this.labelControlWarning.Visible = true;
				}
			if (this.SubCategoryGuid.CompareTo(new Guid("{2996B411-A317-4FA5-9085-6179EAEFC1FB}")) == 0)
				if (DMTApplicationGlobals.Instance.Utente.NoReportContabili != 0)
				{
					this.simpleButtonPreview.Enabled = false;
					this.simpleButtonPrint.Enabled = false;
                    this.labelControlWarning.Visible = true;
				}
		}

        /// <summary>
        /// Loads the Menu with a fixed key and the chosen subcategory, then narrows that
        /// subcategory's Tasks to those whose Menu is that object, sorted by Position ascending; if
        /// the subcategory is not found, an empty new collection is returned.
        /// </summary>
        private XPCollection GetCollection()
        {
            Session session = DMTApplicationGlobals.Instance.GetSession();
            XPCollection result = new XPCollection();
            Lorbemex.OBRAZO.Navigator.Menu menu = (Lorbemex.OBRAZO.Navigator.Menu)session.GetObjectByKey(typeof(Lorbemex.OBRAZO.Navigator.Menu), (new Guid("f119cb18-a62a-46fe-92e5-eca8f7a61be1")));

            TaskSubCategory xpTaskSubCategory;
            if (SubCategoryGuid != Guid.Empty)
            {
                xpTaskSubCategory = (TaskSubCategory)session.GetObjectByKey(typeof(TaskSubCategory),SubCategoryGuid );
            }
            else
            {
                xpTaskSubCategory = (TaskSubCategory)session.GetObjectByKey(typeof(TaskSubCategory), (new Guid("7a02a9dd-40b2-4e75-9fc1-81e9d05ef313")));
            }
            
            if (xpTaskSubCategory != null)
            {
                // Filter and sort are set on the subcategory's own Tasks collection, which is then
                // returned as the list's data source.
                xpTaskSubCategory.Tasks.Filter = new BinaryOperator("Menu", menu);
                xpTaskSubCategory.Tasks.Sorting.Add(new SortProperty("Position", DevExpress.Xpo.DB.SortingDirection.Ascending));

                result = xpTaskSubCategory.Tasks;
            }
            return result;
        }

        /// <summary>
        /// The account is required only while buttonEditPDC is visible, which follows panelPDC,
        /// because a control reports itself not visible when its parent is hidden.
        /// </summary>
        private bool CheckConto()
        {
            if (this.buttonEditPDC.Visible && this.buttonEditPDC.EditValue==null)
            {
                System.Windows.Forms.MessageBox.Show("Inserire un valore nel campo Conto", Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the checks in order (date range only when both pickers are shown, then the
        /// account), then loads the report through a modal dialog; every failure shows a message
        /// and returns null so callers do nothing.
        /// </summary>
        private ReportPreviewForm CreateReportForm()
        {
            if (this._dtPickerDa.Visible && this._dtPickerA.Visible)
            {
                // The end value defaults to DateTime.Now, so the comparison includes the time of
                // day, not just the date.
                if ((DateTime)this._dtPickerDa.EditValue > (DateTime)this._dtPickerA.EditValue )
                {
                    System.Windows.Forms.MessageBox.Show("L'intervallo di date inserito non è corretto.", Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return null;
                }
            }

            if (!CheckConto())
                return null;

            // Hidden pickers still pass their values, which remain from the last task that showed
            // the date panel; Convert.ToDateTime turns a null value into DateTime.MinValue.
            LoadReportDialog loadReportDialog =
                new LoadReportDialog(((Task) this.imageListBoxControl1.SelectedItem).Name, Convert.ToDateTime(this._dtPickerDa.EditValue),
                    Convert.ToDateTime(this._dtPickerA.EditValue), _elencoPdc.IDContoPDC);
            loadReportDialog.ShowDialog(this);
            // Lets pending window messages, such as repainting where the dialog was, run before
            // the preview form is built.
            Application.DoEvents();
            if (loadReportDialog.Report == null)
            {
                System.Windows.Forms.MessageBox.Show("Report non trovato.", Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return null;
            }

            return new ReportPreviewForm(loadReportDialog.Report);
        }

        /// <summary>
        /// Enables Print only when at least one printer is installed, then configures the list's
        /// row height and icons before the first Reload.
        /// </summary>
        private void ReportHome_Load(object sender, EventArgs e)
        {
            if (PrinterSettings.InstalledPrinters.Count == 0)
            {
                this.simpleButtonPrint.Enabled = false;
            }
            else
            {
                this.simpleButtonPrint.Enabled = true;
            }

            imageListBoxControl1.ItemHeight = 25;
            imageListBoxControl1.ImageIndexMember = "0";
            imageListBoxControl1.ImageList = this.imageList;
            this.Reload();
        }



        /// <summary>
        /// Shows the sample picture for the selected task and uses the task's OID to decide which
        /// input panels appear.
        /// </summary>
        private void imageListBoxControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (imageListBoxControl1.SelectedItem != null)
            {
                Task defTask = ((Task)imageListBoxControl1.SelectedItem);
                Image img;
                // Falls back to the empty sample image when the task is not a ReportTask, has no
                // image name, or the name is not found in the resources.
                if (defTask is ReportTask && ((ReportTask)defTask).ImageSampleName != null && Properties.Resources.ResourceManager.GetObject(((ReportTask)defTask).ImageSampleName)!=null)
                {
                    img = (Image) Properties.Resources.ResourceManager.GetObject(((ReportTask) defTask).ImageSampleName);
                }
                else
                {
                    img =Properties.Resources.IDB_REPORT_SAMPLE_EMPTY;
                }

                this.pictureEdit.Image = img;
                // Sizing the picture to the image lets panelSample's AutoScroll offer scroll bars
                // for samples larger than the panel.
                this.pictureEdit.Size = new Size(img.Width, img.Height);
                this.pictureEdit.Visible = true;
                this.pictureEdit.Properties.PictureAlignment = ContentAlignment.TopLeft;
                this.panelSample.Controls.Add(this.pictureEdit);
                this.panelSample.AutoScroll = true;

                // The 17 OIDs in the first group show only the date panel, one OID shows both the
                // date and account panels, and any other task hides both.
                var strOid = defTask.OID.ToString();
                switch (strOid)
                {
                    case "d920f732-acf9-4cd6-82b5-e483d7e1c7a3":
                    case "b35e9c2e-576b-4a91-a48b-b6c24c58ad7c":
                    case "b44ced50-75b4-4e14-9e7f-d7582422f3d4":
                    case "bb8a4513-1fd6-4dae-af0b-47798dd00635":
                    case "a6884ab1-b845-45e7-aafc-98a908935b8b":
                    case "a31e1ea6-f3be-483e-a912-8fbd7e30eca0":
                    case "617115c3-474a-429e-9427-60caf21dada4":
                    case "0610bc26-7a86-4abd-bef8-0e8db987494f":
                    case "6eb7bc78-0a01-4043-ae3a-0e47dc8b447c":
                    case "ce5656c2-0d73-4162-92a3-f7367ec97e4b":
                    case "a3b821ae-5bcd-46b1-9ef9-6636bdc58d19":
                    case "e04ed1af-73fe-4560-91c3-ccae8f4e095e":
                    case "6a141926-49ce-4be8-a697-3886364885e1":
                    case "907cfc6c-d2e9-4553-a5d4-546adedb18d3":
                    case "401853e7-1e7b-428f-95ac-6310568f984c":
                    case "f81b0aaf-ae48-4b64-832f-762d25fedd71":
                    case "03120147-00d2-4688-91b1-9a364530338f":
                        this.panelDate.Visible = true;
                        // The default period runs from 1 January of the current year up to the
                        // present moment.
                        this._dtPickerDa.EditValue = new DateTime(DateTime.Now.Year,1, 1);
                        this._dtPickerA.EditValue = DateTime.Now;
                        this.panelPDC.Visible = false;
                        break;
                    case "584d195b-8bd4-4579-b0bc-024ecc164ddd":
                        this.panelDate.Visible = true;
                        this._dtPickerDa.EditValue = new DateTime(DateTime.Now.Year,1,1);
                        this._dtPickerA.EditValue = DateTime.Now;
                        // This is the only task for which CheckConto requires an account.
                        this.panelPDC.Visible = true;
                        break;
                    default:
                        // With the date panel hidden, CreateReportForm skips the range check, but
                        // the picker values are kept.
                        this.panelPDC.Visible = false;
                        this.panelDate.Visible = false;
                        break;
                }
            }
            else
            {
                // With no selection the date panel keeps whatever state the last task gave it.
                this.panelPDC.Visible = false;
                this.pictureEdit.Visible = false;
            }
           
        }

        /// <summary>
        /// Wired to the preview button; the form is shown non-modally, so several previews can stay
        /// open.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            ReportPreviewForm reportPreview = CreateReportForm();
            if (reportPreview != null)
            {
                reportPreview.Show();
            }
        }

        /// <summary>
        /// Wired to the print button; the preview form is created only to call PrintReport and is
        /// not shown.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            ReportPreviewForm reportPreview = CreateReportForm();
            if (reportPreview != null)
            {
               reportPreview.PrintReport();  
            }
        }

        /// <summary>
        /// Only an OK result with a non-null selection changes the account; the editor shows it as
        /// full code, a dash, then the account name, and a cancel keeps the earlier choice.
        /// </summary>
        private void buttonEditPDC_Properties_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            PDCForm pDCForm = new PDCForm();
            if (pDCForm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK )
            {
                if (pDCForm.ElencoPDC != null)
                {
                    this.buttonEditPDC.EditValue = pDCForm.ElencoPDC.CodificaCompleta + " - " +
                                                   pDCForm.ElencoPDC.ContoPDC;
                    this._elencoPdc = pDCForm.ElencoPDC;
                }
            }
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportHome));
            this.panelSpacer2 = new System.Windows.Forms.Panel();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelSample = new System.Windows.Forms.Panel();
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.panelSpacer = new System.Windows.Forms.Panel();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.panelList = new System.Windows.Forms.Panel();
            this.imageListBoxControl1 = new DevExpress.XtraEditors.ImageListBoxControl();
            this.panelOption = new System.Windows.Forms.Panel();
            this.panelPDC = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonEditPDC = new DevExpress.XtraEditors.ButtonEdit();
            this.panelDate = new System.Windows.Forms.Panel();
            this._dtPickerA = new DevExpress.XtraEditors.DateEdit();
            this._dtPickerDa = new DevExpress.XtraEditors.DateEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.labelControlWarning = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonPrint = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonPreview = new DevExpress.XtraEditors.SimpleButton();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.panelMain.SuspendLayout();
            this.panelSample.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
            this.panelLeft.SuspendLayout();
            this.panelList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageListBoxControl1)).BeginInit();
            this.panelOption.SuspendLayout();
            this.panelPDC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditPDC.Properties)).BeginInit();
            this.panelDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._dtPickerA.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtPickerA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtPickerDa.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtPickerDa.Properties)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelSpacer2
            // 
            this.panelSpacer2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelSpacer2.Location = new System.Drawing.Point(726, 20);
            this.panelSpacer2.Name = "panelSpacer2";
            this.panelSpacer2.Size = new System.Drawing.Size(20, 484);
            this.panelSpacer2.TabIndex = 1;
            // 
            // panelMain
            // 
            this.panelMain.BackColor = System.Drawing.Color.Transparent;
            this.panelMain.Controls.Add(this.panelSample);
            this.panelMain.Controls.Add(this.panelSpacer2);
            this.panelMain.Controls.Add(this.panelSpacer);
            this.panelMain.Controls.Add(this.panelLeft);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Margin = new System.Windows.Forms.Padding(0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Padding = new System.Windows.Forms.Padding(20, 20, 0, 20);
            this.panelMain.Size = new System.Drawing.Size(746, 524);
            this.panelMain.TabIndex = 0;
            // 
            // panelSample
            // 
            this.panelSample.AutoScroll = true;
            this.panelSample.BackColor = System.Drawing.Color.White;
            this.panelSample.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSample.Controls.Add(this.pictureEdit);
            this.panelSample.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSample.Location = new System.Drawing.Point(305, 20);
            this.panelSample.Margin = new System.Windows.Forms.Padding(0);
            this.panelSample.Name = "panelSample";
            this.panelSample.Size = new System.Drawing.Size(421, 484);
            this.panelSample.TabIndex = 0;
            // 
            // pictureEdit
            // 
            this.pictureEdit.Location = new System.Drawing.Point(5, 3);
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.Properties.AllowFocused = false;
            this.pictureEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit.Size = new System.Drawing.Size(221, 144);
            this.pictureEdit.TabIndex = 0;
            // 
            // panelSpacer
            // 
            this.panelSpacer.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelSpacer.Location = new System.Drawing.Point(285, 20);
            this.panelSpacer.Name = "panelSpacer";
            this.panelSpacer.Size = new System.Drawing.Size(20, 484);
            this.panelSpacer.TabIndex = 2;
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.panelList);
            this.panelLeft.Controls.Add(this.panelOption);
            this.panelLeft.Controls.Add(this.panelButtons);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(20, 20);
            this.panelLeft.Margin = new System.Windows.Forms.Padding(0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(265, 484);
            this.panelLeft.TabIndex = 1;
            // 
            // panelList
            // 
            this.panelList.BackColor = System.Drawing.Color.Transparent;
            this.panelList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelList.Controls.Add(this.imageListBoxControl1);
            this.panelList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelList.Location = new System.Drawing.Point(0, 0);
            this.panelList.Name = "panelList";
            this.panelList.Size = new System.Drawing.Size(265, 297);
            this.panelList.TabIndex = 0;
            // 
            // imageListBoxControl1
            // 
            this.imageListBoxControl1.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.imageListBoxControl1.Appearance.Options.UseForeColor = true;
            this.imageListBoxControl1.DisplayMember = "Description";
            this.imageListBoxControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageListBoxControl1.Location = new System.Drawing.Point(0, 0);
            this.imageListBoxControl1.Name = "imageListBoxControl1";
            this.imageListBoxControl1.Size = new System.Drawing.Size(265, 297);
            this.imageListBoxControl1.TabIndex = 0;
            this.imageListBoxControl1.SelectedIndexChanged += new System.EventHandler(this.imageListBoxControl1_SelectedIndexChanged);
            // 
            // panelOption
            // 
            this.panelOption.Controls.Add(this.panelPDC);
            this.panelOption.Controls.Add(this.panelDate);
            this.panelOption.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelOption.Location = new System.Drawing.Point(0, 297);
            this.panelOption.Name = "panelOption";
            this.panelOption.Size = new System.Drawing.Size(265, 134);
            this.panelOption.TabIndex = 3;
            // 
            // panelPDC
            // 
            this.panelPDC.Controls.Add(this.label4);
            this.panelPDC.Controls.Add(this.buttonEditPDC);
            this.panelPDC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPDC.Location = new System.Drawing.Point(0, 81);
            this.panelPDC.Name = "panelPDC";
            this.panelPDC.Size = new System.Drawing.Size(265, 53);
            this.panelPDC.TabIndex = 1;
            panelPDC.Visible = false;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(44)))), ((int)(((byte)(150)))));
            this.label4.Location = new System.Drawing.Point(24, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Conto:";
            // 
            // buttonEditPDC
            // 
            this.buttonEditPDC.Location = new System.Drawing.Point(25, 28);
            this.buttonEditPDC.Name = "buttonEditPDC";
            this.buttonEditPDC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditPDC.Properties.ReadOnly = true;
            this.buttonEditPDC.Properties.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditPDC_Properties_ButtonPressed);
            this.buttonEditPDC.Size = new System.Drawing.Size(218, 20);
            this.buttonEditPDC.TabIndex = 3;
            // 
            // panelDate
            // 
            this.panelDate.Controls.Add(this._dtPickerA);
            this.panelDate.Controls.Add(this._dtPickerDa);
            this.panelDate.Controls.Add(this.label2);
            this.panelDate.Controls.Add(this.label1);
            this.panelDate.Controls.Add(this.label3);
            this.panelDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDate.Location = new System.Drawing.Point(0, 0);
            this.panelDate.Name = "panelDate";
            this.panelDate.Size = new System.Drawing.Size(265, 81);
            this.panelDate.TabIndex = 0;
            this.panelDate.Visible = false;
            // 
            // _dtPickerA
            // 
            this._dtPickerA.EditValue = null;
            this._dtPickerA.Location = new System.Drawing.Point(143, 53);
            this._dtPickerA.Name = "_dtPickerA";
            this._dtPickerA.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this._dtPickerA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this._dtPickerA.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._dtPickerA.Size = new System.Drawing.Size(100, 20);
            this._dtPickerA.TabIndex = 2;
            // 
            // _dtPickerDa
            // 
            this._dtPickerDa.EditValue = null;
            this._dtPickerDa.Location = new System.Drawing.Point(25, 53);
            this._dtPickerDa.Name = "_dtPickerDa";
            this._dtPickerDa.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this._dtPickerDa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this._dtPickerDa.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._dtPickerDa.Size = new System.Drawing.Size(100, 20);
            this._dtPickerDa.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(44)))), ((int)(((byte)(150)))));
            this.label2.Location = new System.Drawing.Point(143, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "A:";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(44)))), ((int)(((byte)(150)))));
            this.label1.Location = new System.Drawing.Point(25, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Da:";
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(44)))), ((int)(((byte)(150)))));
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(265, 26);
            this.label3.TabIndex = 4;
            this.label3.Text = "Seleziona il periodo da visualizzare";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.labelControlWarning);
            this.panelButtons.Controls.Add(this.simpleButtonPrint);
            this.panelButtons.Controls.Add(this.simpleButtonPreview);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 431);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(265, 53);
            this.panelButtons.TabIndex = 2;
            // 
            // labelControlWarning
            // 
            this.labelControlWarning.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControlWarning.Location = new System.Drawing.Point(27, 36);
            this.labelControlWarning.Name = "labelControlWarning";
            this.labelControlWarning.Size = new System.Drawing.Size(95, 13);
            this.labelControlWarning.TabIndex = 2;
            this.labelControlWarning.Text = "Utente non abilitato";
            this.labelControlWarning.Visible = false;
            // 
            // simpleButtonPrint
            // 
            this.simpleButtonPrint.Location = new System.Drawing.Point(143, 8);
            this.simpleButtonPrint.Name = "simpleButtonPrint";
            this.simpleButtonPrint.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonPrint.TabIndex = 5;
            this.simpleButtonPrint.Text = "Stampa...";
            this.simpleButtonPrint.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButtonPreview
            // 
            this.simpleButtonPreview.Location = new System.Drawing.Point(25, 8);
            this.simpleButtonPreview.Name = "simpleButtonPreview";
            this.simpleButtonPreview.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonPreview.TabIndex = 4;
            this.simpleButtonPreview.Text = "Anteprima...";
            this.simpleButtonPreview.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "IDI_STAMPANTE.ico");
            // 
            // ReportHome
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.Controls.Add(this.panelMain);
            this.Name = "ReportHome";
            this.Size = new System.Drawing.Size(746, 524);
            this.Load += new System.EventHandler(this.ReportHome_Load);
            this.panelMain.ResumeLayout(false);
            this.panelSample.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
            this.panelLeft.ResumeLayout(false);
            this.panelList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageListBoxControl1)).EndInit();
            this.panelOption.ResumeLayout(false);
            this.panelPDC.ResumeLayout(false);
            this.panelPDC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditPDC.Properties)).EndInit();
            this.panelDate.ResumeLayout(false);
            this.panelDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._dtPickerA.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtPickerA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtPickerDa.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtPickerDa.Properties)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.panelButtons.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Recomputed on every read from the global branch, so it follows branch changes without a
        /// refresh.
        /// </summary>
        public string Title { get { return GetTitle(); } }
        

        private string GetTitle()
        {
            // A negative branch OID is treated as no branch selected, and the title shows the
            // product name with a notice.
            if (DMTApplicationGlobals.Instance.Filiale.OID < 0)
            {
                return string.Format("{0} - Nessuna filale selezionata", Application.ProductName);
            }
            else
            {
                // Otherwise the title reads as the company description followed by the branch
                // description in brackets.
                return string.Format("{0} [{1}]", DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.Descrizione,
                                     DMTApplicationGlobals.Instance.Filiale.Descrizione);
            }

        }

        #region IMenuLoadableControl Members


        /// <summary>
        /// Each of these explicit interface members returns or sets the base control's own value,
        /// so the menu host sees the same Name, Size and Visible as the form designer.
        /// </summary>
        string IMenuLoadableControl.Name
        {
            get
            {
                return base.Name;
            }
        }

        System.Drawing.Size IMenuLoadableControl.Size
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

        #endregion

        /// <summary>
        /// Forwards to the base control; pair it with the ResumeLayout member so layout is not left
        /// suspended.
        /// </summary>
        void IMenuLoadableControl.SuspendLayout()
        {
            base.SuspendLayout();
        }

        void IMenuLoadableControl.ResumeLayout(bool performLayout)
        {
            base.ResumeLayout(performLayout);
        }
    }
}
