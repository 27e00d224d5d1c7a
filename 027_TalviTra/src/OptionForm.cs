/*
 * A modal options dialog that moves settings between controls, the registry wrapper, the Spring
 * user-settings store and caller-visible properties. Load fills the controls from registry flags,
 * from the look-and-feel setting and from fields the caller set earlier, so those properties must
 * be assigned before the form is shown. The OK handler writes the registry flags, copies the
 * control values back into those fields and closes only after the dealer URL parses. The two
 * reload flags start false and are raised only by the delete and reset buttons, so the caller can
 * read them after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using System.IO.IsolatedStorage;
using System.Diagnostics;
using Spring.Context;
using Spring.Context.Support;
using TalviTra.UserSettings;

using TalviTra.Properties;
using Lorbemex.OBRAZO.Legacy;

namespace TalviTra
{
	public class OptionForm : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Registry wrapper keyed by the product name, shared by Load and the OK handler.
		/// </summary>
		private DMTRegistry _reg = new DMTRegistry(Application.ProductName);
		/// <summary>
		/// Resolved once at construction; Load looks up "UserSettingsManager" in it by name.
		/// </summary>
		private IApplicationContext ctx = ContextRegistry.GetContext();

		public OptionForm()
		{
			InitializeComponent();

			// The resource string receives the product name as its only format argument.
			label3.Text = String.Format(Properties.Resources.OptionFormLabel3, Application.ProductName);

			_reloadChannel = false;
			_reloadSettings = false;
		}

		/// <summary>
		/// Load overwrites this from the "AppCurrentLookAndFeel" setting, so a value set before
		/// showing is replaced; nothing here saves it back.
		/// </summary>
		public int LookAndFeelAppStyleIndex
		{
			get { return radioLookAndFeelStyles.SelectedIndex; }
			set { radioLookAndFeelStyles.SelectedIndex = value; }
		}

		public decimal SecondAfterMessageRead
		{
			get { return spinEditMessageRead.Value; }
			set { spinEditMessageRead.Value = value; }
		}

		/// <summary>
		/// Combo items carry milliseconds, for example "2 ore" is 7200000 = 2 × 3600000, and "Su
		/// richiesta (F5)" carries -1.
		/// </summary>
		public int TimerUpdateFeed
		{
			get { return (int)comboBoxEditMinuti.EditValue; }
			set { comboBoxEditMinuti.EditValue = value; }
		}

		private bool _reloadChannel;
		public bool ReloadChannel
		{
			get { return _reloadChannel; }
		}

		private Uri _urlRivenditore;
		public Uri UrlRivenditore
		{
			get { return _urlRivenditore; }
			set { _urlRivenditore = value; }
		}

		private string _titoloEstensioni;
		public string TitoloEstensioni
		{
			get { return _titoloEstensioni; }
			set { _titoloEstensioni = value; }
		}

		/// <summary>
		/// Null makes Load preselect "Gateway24".
		/// </summary>
		private string _centroServizi;
		public string CentroServizi
		{
			get { return _centroServizi; }
			set { _centroServizi = value; }
		}

		private DateTime _dataFE2020Facoltativo;
		public DateTime DataFE2020Facoltativo
		{
			get { return _dataFE2020Facoltativo; }
			set { _dataFE2020Facoltativo = value; }
		}

		private DateTime _dataFE2020Obbligatorio;
		public DateTime DataFE2020Obbligatorio
		{
			get { return _dataFE2020Obbligatorio; }
			set { _dataFE2020Obbligatorio = value; }
		}

		private Boolean _reloadSettings;
		public bool ReloadSettings
		{
			get { return _reloadSettings; }
		}

		/// <summary>
		/// The radio items carry true and false; changing the value fires the handler that enables
		/// the URL box, which decides whether OK validates a URL at all.
		/// </summary>
		public bool BlogActive
		{
			get { return (bool)radioGroupAccessoBlog.EditValue; }
			set { radioGroupAccessoBlog.EditValue = value; }
		}


		private void OptionForm_Load(object sender, EventArgs e)
		{
			// Auto-save filters and the first-time message are stored per user OID; print copies
			// and the lock option are global.
			optAutoSaveFilters.Checked = _reg.GetAutoSaveFilters(DMTApplicationGlobals.Instance.Utente.OID);
			optPrintStandardCopies.Checked = _reg.PrintStandardCopies;
			optFirstTimeMsg.Checked = _reg.GetFirstTimeMsg(DMTApplicationGlobals.Instance.Utente.OID);
			textTitoloEstensioni.Text = _titoloEstensioni;
			if (_centroServizi == null)
			{
				comboBoxEditCentroServizi.EditValue = "Gateway24";
			}
			else
			{
				comboBoxEditCentroServizi.EditValue = _centroServizi;
			}
			dateTimeTracciatoFacoltativo.Value = _dataFE2020Facoltativo;
			dateTimeTracciatoObbligatorio.Value = _dataFE2020Obbligatorio;

            optEnableLock.Checked = _reg.EnableLock;

			SetTextUrl();

			int appStyle;
			// The stored index comes back through an out parameter of the typed IntSetting.
			UserSettingsManager usManager = (UserSettingsManager)ctx.GetObject("UserSettingsManager");
			IntSetting st;
			st = (IntSetting)usManager.GetSetting("AppCurrentLookAndFeel", typeof(IntSetting));
			st.GetValue(out appStyle);
			LookAndFeelAppStyleIndex = appStyle;
		}

		/// <summary>
		/// Registry flags are written before the URL is validated, so they persist even when an
		/// invalid URL keeps the dialog open.
		/// </summary>
		private void cmdOK_Click(object sender, EventArgs e)
		{
			_reg.SetAutoSaveFilters(DMTApplicationGlobals.Instance.Utente.OID, optAutoSaveFilters.Checked);
			_reg.PrintStandardCopies = optPrintStandardCopies.Checked;
			_reg.SetFirstTimeMsg(DMTApplicationGlobals.Instance.Utente.OID, optFirstTimeMsg.Checked);
            _reg.EnableLock = optEnableLock.Checked;
			// Whitespace-only text becomes ""; any other text is kept untrimmed.
			if (textTitoloEstensioni.Text.Trim().Length > 0)
			{
				_titoloEstensioni = textTitoloEstensioni.Text;
			}
			else
			{
				_titoloEstensioni = "";
			}
			_centroServizi = comboBoxEditCentroServizi.EditValue.ToString();
			_dataFE2020Facoltativo = dateTimeTracciatoFacoltativo.Value;
			_dataFE2020Obbligatorio = dateTimeTracciatoObbligatorio.Value;
			if (textURLRivenditore.Enabled)
			{
				if ((textURLRivenditore.Text != "") && ((textURLRivenditore.Text != "http://") && (textURLRivenditore.Text != "https://")))
				{
					string url = textURLRivenditore.Text;
					if (textURLRivenditore.Text.Length > 7)
					{
						if ((textURLRivenditore.Text.Substring(0, 8).CompareTo("https://") != 0) && (textURLRivenditore.Text.Substring(0, 7).CompareTo("http://") != 0))
						{
							url = "http://" + url;
						}
					}
					// TryCreate parses into a local, and the backing field is set only on success. On
					// failure the dialog stays open.
					Uri parsed;
					if (Uri.TryCreate(url, UriKind.Absolute, out parsed))
					{
						_urlRivenditore = parsed;
						DialogResult = DialogResult.OK;
						Close();
					}
					else
					{
						MessageBox.Show("Indirizzo inserito non valido", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						SetTextUrl();
					}
				}
				else
				{
					_urlRivenditore = null;
					DialogResult = DialogResult.OK;
					Close();
				}
			}
			else
			{
				// With the URL box disabled, the previously stored URL is left unchanged.
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		/// <summary>
		/// Only the Win32Windows platform yields false; every other PlatformID yields true.
		/// </summary>
		private bool IsNTSystem()
		{
			if (Environment.OSVersion.Platform == PlatformID.Win32Windows)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		void SetTextUrl()
		{
			if (UrlRivenditore != null)
			{
				textURLRivenditore.Text = UrlRivenditore.ToString();
			}
			else
			{
				textURLRivenditore.Text = "http://";
			}
		}

		/// <summary>
		/// Removes every file whose name contains "DMTBlog" from the roaming user, domain and
		/// assembly isolated store. The dialog stays open, and ReloadChannel stays true even if the
		/// user then cancels.
		/// </summary>
		private void buttonEliminaContenuti_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Attenzione. Tutti i contenuti non in linea verrano eliminati. Proseguire?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
			{
				IsolatedStorageFile store;
				store = IsolatedStorageFile.GetStore(IsolatedStorageScope.User | IsolatedStorageScope.Domain | IsolatedStorageScope.Assembly | IsolatedStorageScope.Roaming, null, null);

				string[] names = store.GetFileNames("*");
				foreach (string name in names)
				{
					if (name.Contains("DMTBlog"))
					{
						store.DeleteFile(name);
					}
				}

				_reloadChannel = true;
			}
		}

		/// <summary>
		/// Reset followed by Save persists the default settings. Closing with OK here skips
		/// cmdOK_Click, so control edits made in this session are not written to the registry.
		/// </summary>
		private void buttonRipristinaConfigurazione_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Attenzione! Continuando con l'operazione verrà ripristinata \nla configurazione di default dei contenuti della pagina iniziale, \nperdendo così le impostazioni personalizzate. \nContinuare ugualmente?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
			{
				Settings.Default.Reset();
				Settings.Default.Save();
				UrlRivenditore = null;
				TitoloEstensioni = "";
				_reloadSettings = true;
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		void radioGroupAccessoBlog_Properties_EditValueChanged(object sender, EventArgs e)
		{
			// The same radio value drives the URL box, its label and the refresh-interval combo.
			this.textURLRivenditore.Enabled = (bool)(sender as RadioGroup).EditValue;
			this.labelAggiorna.Enabled = (bool)(sender as RadioGroup).EditValue;
			this.comboBoxEditMinuti.Enabled = (bool)(sender as RadioGroup).EditValue;
		}

		private void simpleButtonConfigurazioneTCPIP_Click(object sender, EventArgs e)
		{
			// This local instance shadows the field; only its PATH is used, as the working
			// directory of the helper.
			DMTRegistry _reg = new DMTRegistry(Application.ProductName);

			ProcessStartInfo ps = new ProcessStartInfo();
			ps.UseShellExecute = true;
			ps.WorkingDirectory = _reg.PATH;
			ps.FileName = "AggiornaRegistry_TCPIP.exe";
			try
			{
				// Shell execute resolves the executable inside that working directory; any failure
				// to start only shows an error box.
				Process.Start(ps);
			}
			catch
			{
				MessageBox.Show("Impossibile avviare la configurazione TCP/IP del server.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Disposes the designer container only on explicit disposal, then lets the base form
		/// release its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout; the relevant wiring is that cmdCancel returns Cancel without a handler,
		/// while AcceptButton routes Enter through cmdOK_Click and its URL validation.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionForm));
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.groupBoxRivenditore = new System.Windows.Forms.GroupBox();
			this.textURLRivenditore = new DevExpress.XtraEditors.TextEdit();
			this.label4 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.buttonEliminaContenuto = new DevExpress.XtraEditors.SimpleButton();
			this.label7 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.spinEditMessageRead = new DevExpress.XtraEditors.SpinEdit();
			this.label5 = new System.Windows.Forms.Label();
			this.comboBoxEditMinuti = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.labelAggiorna = new System.Windows.Forms.Label();
			this.radioGroupAccessoBlog = new DevExpress.XtraEditors.RadioGroup();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.dateTimeTracciatoObbligatorio = new System.Windows.Forms.DateTimePicker();
			this.dateTimeTracciatoFacoltativo = new System.Windows.Forms.DateTimePicker();
			this.labelTracciato2020Obbligatorio = new System.Windows.Forms.Label();
			this.labelTracciato2020Facoltativo = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.comboBoxEditCentroServizi = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.label8 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.textTitoloEstensioni = new DevExpress.XtraEditors.TextEdit();
			this.labelTitoloEstensioni = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.buttonRipristinaConfigurazione = new DevExpress.XtraEditors.SimpleButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.optEnableLock = new DevExpress.XtraEditors.CheckEdit();
			this.optFirstTimeMsg = new DevExpress.XtraEditors.CheckEdit();
			this.optPrintStandardCopies = new DevExpress.XtraEditors.CheckEdit();
			this.optAutoSaveFilters = new DevExpress.XtraEditors.CheckEdit();
			this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
			this.radioLookAndFeelStyles = new DevExpress.XtraEditors.RadioGroup();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.cmdOK = new DevExpress.XtraEditors.SimpleButton();
			this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			this.groupBoxRivenditore.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textURLRivenditore.Properties)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinEditMessageRead.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMinuti.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupAccessoBlog.Properties)).BeginInit();
			this.xtraTabPage2.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCentroServizi.Properties)).BeginInit();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textTitoloEstensioni.Properties)).BeginInit();
			this.groupBox4.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.optEnableLock.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.optFirstTimeMsg.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.optPrintStandardCopies.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.optAutoSaveFilters.Properties)).BeginInit();
			this.xtraTabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radioLookAndFeelStyles.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Location = new System.Drawing.Point(9, 8);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			this.xtraTabControl1.Size = new System.Drawing.Size(533, 375);
			this.xtraTabControl1.TabIndex = 5;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.xtraTabPage1,
			this.xtraTabPage2,
			this.xtraTabPage3});
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.Controls.Add(this.groupBoxRivenditore);
			this.xtraTabPage1.Controls.Add(this.groupBox2);
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new System.Drawing.Size(527, 347);
			this.xtraTabPage1.Text = "&Informazioni";
			// 
			// groupBoxRivenditore
			// 
			this.groupBoxRivenditore.Controls.Add(this.textURLRivenditore);
			this.groupBoxRivenditore.Controls.Add(this.label4);
			this.groupBoxRivenditore.Location = new System.Drawing.Point(12, 250);
			this.groupBoxRivenditore.Name = "groupBoxRivenditore";
			this.groupBoxRivenditore.Size = new System.Drawing.Size(502, 84);
			this.groupBoxRivenditore.TabIndex = 4;
			this.groupBoxRivenditore.TabStop = false;
			this.groupBoxRivenditore.Text = "Novità dal rivenditore Lorbemex";
			// 
			// textURLRivenditore
			// 
			this.textURLRivenditore.Location = new System.Drawing.Point(10, 42);
			this.textURLRivenditore.Name = "textURLRivenditore";
			this.textURLRivenditore.Properties.LookAndFeel.TouchUIMode = DevExpress.LookAndFeel.TouchUIMode.False;
			this.textURLRivenditore.Size = new System.Drawing.Size(478, 20);
			this.textURLRivenditore.TabIndex = 1;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(7, 26);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(50, 13);
			this.label4.TabIndex = 0;
			this.label4.Text = "URL sito:";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.buttonEliminaContenuto);
			this.groupBox2.Controls.Add(this.label7);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.spinEditMessageRead);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.comboBoxEditMinuti);
			this.groupBox2.Controls.Add(this.labelAggiorna);
			this.groupBox2.Controls.Add(this.radioGroupAccessoBlog);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Location = new System.Drawing.Point(12, 12);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(502, 228);
			this.groupBox2.TabIndex = 3;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Novità";
			// 
			// buttonEliminaContenuto
			// 
			this.buttonEliminaContenuto.Location = new System.Drawing.Point(325, 199);
			this.buttonEliminaContenuto.Name = "buttonEliminaContenuto";
			this.buttonEliminaContenuto.Size = new System.Drawing.Size(161, 23);
			this.buttonEliminaContenuto.TabIndex = 15;
			this.buttonEliminaContenuto.Text = "&Elimina contenuto non in linea";
			this.buttonEliminaContenuto.Click += new System.EventHandler(this.buttonEliminaContenuti_Click);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(322, 171);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(31, 13);
			this.label7.TabIndex = 14;
			this.label7.Text = "dopo";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 51);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(481, 40);
			this.label2.TabIndex = 1;
			this.label2.Text = resources.GetString("label2.Text");
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(407, 171);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(43, 13);
			this.label6.TabIndex = 13;
			this.label6.Text = "secondi";
			// 
			// spinEditMessageRead
			// 
			this.spinEditMessageRead.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.spinEditMessageRead.Location = new System.Drawing.Point(359, 168);
			this.spinEditMessageRead.Name = "spinEditMessageRead";
			this.spinEditMessageRead.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditMessageRead.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spinEditMessageRead.Properties.IsFloatValue = false;
			this.spinEditMessageRead.Properties.LookAndFeel.TouchUIMode = DevExpress.LookAndFeel.TouchUIMode.False;
			this.spinEditMessageRead.Properties.Mask.EditMask = "N0";
			this.spinEditMessageRead.Properties.MaxLength = 60;
			this.spinEditMessageRead.Properties.MaxValue = new decimal(new int[] {
			60,
			0,
			0,
			0});
			this.spinEditMessageRead.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.spinEditMessageRead.Size = new System.Drawing.Size(42, 20);
			this.spinEditMessageRead.TabIndex = 12;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(322, 148);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(143, 13);
			this.label5.TabIndex = 11;
			this.label5.Text = "Segna messaggio come letto";
			// 
			// comboBoxEditMinuti
			// 
			this.comboBoxEditMinuti.Location = new System.Drawing.Point(178, 168);
			this.comboBoxEditMinuti.Name = "comboBoxEditMinuti";
			this.comboBoxEditMinuti.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEditMinuti.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
			this.comboBoxEditMinuti.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("1 ora", 3600000, -1),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("2 ore", 7200000, -1),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("4 ore", 14400000, -1),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("8 ore", 28800000, -1),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Su richiesta (F5)", -1, -1)});
			this.comboBoxEditMinuti.Properties.LookAndFeel.TouchUIMode = DevExpress.LookAndFeel.TouchUIMode.False;
			this.comboBoxEditMinuti.Size = new System.Drawing.Size(100, 20);
			this.comboBoxEditMinuti.TabIndex = 10;
			// 
			// labelAggiorna
			// 
			this.labelAggiorna.AutoSize = true;
			this.labelAggiorna.Location = new System.Drawing.Point(178, 148);
			this.labelAggiorna.Name = "labelAggiorna";
			this.labelAggiorna.Size = new System.Drawing.Size(106, 13);
			this.labelAggiorna.TabIndex = 8;
			this.labelAggiorna.Text = "Aggiorna novità ogni";
			// 
			// radioGroupAccessoBlog
			// 
			this.radioGroupAccessoBlog.EditValue = true;
			this.radioGroupAccessoBlog.Location = new System.Drawing.Point(11, 146);
			this.radioGroupAccessoBlog.Name = "radioGroupAccessoBlog";
			this.radioGroupAccessoBlog.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.radioGroupAccessoBlog.Properties.Appearance.Options.UseBackColor = true;
			this.radioGroupAccessoBlog.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.radioGroupAccessoBlog.Properties.Columns = 1;
			this.radioGroupAccessoBlog.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Accedi al servizio"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "No, non voglio accedere")});
			this.radioGroupAccessoBlog.Properties.LookAndFeel.TouchUIMode = DevExpress.LookAndFeel.TouchUIMode.False;
			this.radioGroupAccessoBlog.Properties.EditValueChanged += new System.EventHandler(this.radioGroupAccessoBlog_Properties_EditValueChanged);
			this.radioGroupAccessoBlog.Size = new System.Drawing.Size(144, 46);
			this.radioGroupAccessoBlog.TabIndex = 6;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(481, 45);
			this.label1.TabIndex = 0;
			this.label1.Text = "Questo servizio ti farà conoscere in tempo reale novità ed informazioni utili per il tuo software e per il tuo lavoro quotidiano. ";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 94);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(481, 45);
			this.label3.TabIndex = 2;
			// 
			// xtraTabPage2
			// 
			this.xtraTabPage2.Controls.Add(this.groupBox6);
			this.xtraTabPage2.Controls.Add(this.groupBox5);
			this.xtraTabPage2.Controls.Add(this.groupBox3);
			this.xtraTabPage2.Controls.Add(this.groupBox4);
			this.xtraTabPage2.Controls.Add(this.groupBox1);
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Size = new System.Drawing.Size(527, 347);
			this.xtraTabPage2.Text = "&Generale";
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.dateTimeTracciatoObbligatorio);
			this.groupBox6.Controls.Add(this.dateTimeTracciatoFacoltativo);
			this.groupBox6.Controls.Add(this.labelTracciato2020Obbligatorio);
			this.groupBox6.Controls.Add(this.labelTracciato2020Facoltativo);
			this.groupBox6.Location = new System.Drawing.Point(268, 278);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(243, 60);
			this.groupBox6.TabIndex = 8;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Date entrata in vigore tracciato FE 2020";
			// 
			// dateTimeTracciatoObbligatorio
			// 
			this.dateTimeTracciatoObbligatorio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimeTracciatoObbligatorio.Location = new System.Drawing.Point(127, 33);
			this.dateTimeTracciatoObbligatorio.Name = "dateTimeTracciatoObbligatorio";
			this.dateTimeTracciatoObbligatorio.Size = new System.Drawing.Size(108, 21);
			this.dateTimeTracciatoObbligatorio.TabIndex = 3;
			// 
			// dateTimeTracciatoFacoltativo
			// 
			this.dateTimeTracciatoFacoltativo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimeTracciatoFacoltativo.Location = new System.Drawing.Point(6, 33);
			this.dateTimeTracciatoFacoltativo.Name = "dateTimeTracciatoFacoltativo";
			this.dateTimeTracciatoFacoltativo.Size = new System.Drawing.Size(108, 21);
			this.dateTimeTracciatoFacoltativo.TabIndex = 2;
			// 
			// labelTracciato2020Obbligatorio
			// 
			this.labelTracciato2020Obbligatorio.AutoSize = true;
			this.labelTracciato2020Obbligatorio.Location = new System.Drawing.Point(124, 17);
			this.labelTracciato2020Obbligatorio.Name = "labelTracciato2020Obbligatorio";
			this.labelTracciato2020Obbligatorio.Size = new System.Drawing.Size(65, 13);
			this.labelTracciato2020Obbligatorio.TabIndex = 1;
			this.labelTracciato2020Obbligatorio.Text = "Obbligatorio";
			// 
			// labelTracciato2020Facoltativo
			// 
			this.labelTracciato2020Facoltativo.AutoSize = true;
			this.labelTracciato2020Facoltativo.Location = new System.Drawing.Point(6, 17);
			this.labelTracciato2020Facoltativo.Name = "labelTracciato2020Facoltativo";
			this.labelTracciato2020Facoltativo.Size = new System.Drawing.Size(60, 13);
			this.labelTracciato2020Facoltativo.TabIndex = 0;
			this.labelTracciato2020Facoltativo.Text = "Facoltativo";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.comboBoxEditCentroServizi);
			this.groupBox5.Controls.Add(this.label8);
			this.groupBox5.Location = new System.Drawing.Point(13, 140);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(498, 65);
			this.groupBox5.TabIndex = 7;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Centro Servizi";
			// 
			// comboBoxEditCentroServizi
			// 
			this.comboBoxEditCentroServizi.Location = new System.Drawing.Point(10, 36);
			this.comboBoxEditCentroServizi.Name = "comboBoxEditCentroServizi";
			this.comboBoxEditCentroServizi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEditCentroServizi.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
			this.comboBoxEditCentroServizi.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Gateway24", "Gateway24", -1),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Network24", "Network24", -1)});
			this.comboBoxEditCentroServizi.Properties.LookAndFeel.TouchUIMode = DevExpress.LookAndFeel.TouchUIMode.False;
			this.comboBoxEditCentroServizi.Size = new System.Drawing.Size(236, 20);
			this.comboBoxEditCentroServizi.TabIndex = 12;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(10, 18);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(331, 13);
			this.label8.TabIndex = 11;
			this.label8.Text = "Centro Servizi di riferimento per lo scambio dati con il commercialista";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.textTitoloEstensioni);
			this.groupBox3.Controls.Add(this.labelTitoloEstensioni);
			this.groupBox3.Location = new System.Drawing.Point(13, 209);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(498, 65);
			this.groupBox3.TabIndex = 6;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Menu Estensioni";
			// 
			// textTitoloEstensioni
			// 
			this.textTitoloEstensioni.Location = new System.Drawing.Point(10, 36);
			this.textTitoloEstensioni.Name = "textTitoloEstensioni";
			this.textTitoloEstensioni.Properties.LookAndFeel.TouchUIMode = DevExpress.LookAndFeel.TouchUIMode.False;
			this.textTitoloEstensioni.Properties.MaxLength = 255;
			this.textTitoloEstensioni.Size = new System.Drawing.Size(478, 20);
			this.textTitoloEstensioni.TabIndex = 1;
			// 
			// labelTitoloEstensioni
			// 
			this.labelTitoloEstensioni.AutoSize = true;
			this.labelTitoloEstensioni.Location = new System.Drawing.Point(10, 18);
			this.labelTitoloEstensioni.Name = "labelTitoloEstensioni";
			this.labelTitoloEstensioni.Size = new System.Drawing.Size(252, 13);
			this.labelTitoloEstensioni.TabIndex = 0;
			this.labelTitoloEstensioni.Text = "Indicare la voce personalizzata del menu Estensioni";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.buttonRipristinaConfigurazione);
			this.groupBox4.Location = new System.Drawing.Point(13, 278);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(243, 60);
			this.groupBox4.TabIndex = 4;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Contenuti pagina iniziale";
			// 
			// buttonRipristinaConfigurazione
			// 
			this.buttonRipristinaConfigurazione.Location = new System.Drawing.Point(10, 25);
			this.buttonRipristinaConfigurazione.Name = "buttonRipristinaConfigurazione";
			this.buttonRipristinaConfigurazione.Size = new System.Drawing.Size(223, 23);
			this.buttonRipristinaConfigurazione.TabIndex = 1;
			this.buttonRipristinaConfigurazione.Text = "&Ripristina configurazione originale";
			this.buttonRipristinaConfigurazione.Click += new System.EventHandler(this.buttonRipristinaConfigurazione_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.optEnableLock);
			this.groupBox1.Controls.Add(this.optFirstTimeMsg);
			this.groupBox1.Controls.Add(this.optPrintStandardCopies);
			this.groupBox1.Controls.Add(this.optAutoSaveFilters);
			this.groupBox1.Location = new System.Drawing.Point(13, 10);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(498, 127);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Opzioni";
			// 
			// optEnableLock
			// 
			this.optEnableLock.Location = new System.Drawing.Point(18, 98);
			this.optEnableLock.Name = "optEnableLock";
			this.optEnableLock.Properties.Appearance.Options.UseTextOptions = true;
			this.optEnableLock.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.optEnableLock.Properties.AutoHeight = false;
			this.optEnableLock.Properties.Caption = "Abilita \"Ignora\" su controllo Semaforo";
			this.optEnableLock.Properties.LookAndFeel.TouchUIMode = DevExpress.LookAndFeel.TouchUIMode.False;
			this.optEnableLock.Size = new System.Drawing.Size(297, 23);
			this.optEnableLock.TabIndex = 3;
			// 
			// optFirstTimeMsg
			// 
			this.optFirstTimeMsg.Location = new System.Drawing.Point(18, 64);
			this.optFirstTimeMsg.Name = "optFirstTimeMsg";
			this.optFirstTimeMsg.Properties.Appearance.Options.UseTextOptions = true;
			this.optFirstTimeMsg.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.optFirstTimeMsg.Properties.AutoHeight = false;
			this.optFirstTimeMsg.Properties.Caption = "Visualizza il messaggio di avvertimento sul tempo di esecuzione delle ricerche quando non viene inserito alcun filtro";
			this.optFirstTimeMsg.Properties.LookAndFeel.TouchUIMode = DevExpress.LookAndFeel.TouchUIMode.False;
			this.optFirstTimeMsg.Size = new System.Drawing.Size(462, 31);
			this.optFirstTimeMsg.TabIndex = 2;
			// 
			// optPrintStandardCopies
			// 
			this.optPrintStandardCopies.Location = new System.Drawing.Point(18, 41);
			this.optPrintStandardCopies.Name = "optPrintStandardCopies";
			this.optPrintStandardCopies.Properties.Caption = "Considera numero di copie per stampa diretta";
			this.optPrintStandardCopies.Properties.LookAndFeel.TouchUIMode = DevExpress.LookAndFeel.TouchUIMode.False;
			this.optPrintStandardCopies.Size = new System.Drawing.Size(297, 19);
			this.optPrintStandardCopies.TabIndex = 1;
			// 
			// optAutoSaveFilters
			// 
			this.optAutoSaveFilters.Location = new System.Drawing.Point(18, 16);
			this.optAutoSaveFilters.Name = "optAutoSaveFilters";
			this.optAutoSaveFilters.Properties.Caption = "Salvataggio automatico dei filtri di ricerca impostati";
			this.optAutoSaveFilters.Properties.LookAndFeel.TouchUIMode = DevExpress.LookAndFeel.TouchUIMode.False;
			this.optAutoSaveFilters.Size = new System.Drawing.Size(297, 19);
			this.optAutoSaveFilters.TabIndex = 0;
			// 
			// xtraTabPage3
			// 
			this.xtraTabPage3.Controls.Add(this.radioLookAndFeelStyles);
			this.xtraTabPage3.Controls.Add(this.labelControl1);
			this.xtraTabPage3.Name = "xtraTabPage3";
			this.xtraTabPage3.Size = new System.Drawing.Size(527, 347);
			this.xtraTabPage3.Text = "&Aspetto grafico";
			// 
			// radioLookAndFeelStyles
			// 
			this.radioLookAndFeelStyles.Location = new System.Drawing.Point(15, 52);
			this.radioLookAndFeelStyles.Name = "radioLookAndFeelStyles";
			this.radioLookAndFeelStyles.Properties.Columns = 2;
			this.radioLookAndFeelStyles.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem("Default", "Office 2010 Blue (Default)"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem("Flat", "Flat"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem("Ultra Flat", "Ultra Flat"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem("Style3D", "Style3D"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem("Office2003", "Office 2003"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem("Caramel", "Skin - Caramel"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem("Money Twins", "Skin - Money Twins"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem("Lilian", "Skin - Lilian"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem("The Asphalt World", "Skin - The Asphalt World"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem("iMaginary", "Skin - iMaginary"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem("Black", "Skin - Black"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem("Blue", "Skin - Blue"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem("Office2010Black", "Office 2010 Black"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem("Office2010Silver", "Office 2010 Silver")});
			this.radioLookAndFeelStyles.Properties.LookAndFeel.TouchUIMode = DevExpress.LookAndFeel.TouchUIMode.False;
			this.radioLookAndFeelStyles.Size = new System.Drawing.Size(495, 278);
			this.radioLookAndFeelStyles.TabIndex = 2;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(25, 17);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(327, 13);
			this.labelControl1.TabIndex = 1;
			this.labelControl1.Text = "Impostare l'aspetto grafico che si desidera utilizzare nell'applicazione";
			// 
			// cmdOK
			// 
			this.cmdOK.Location = new System.Drawing.Point(383, 394);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(75, 23);
			this.cmdOK.TabIndex = 6;
			this.cmdOK.Text = "&OK";
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Location = new System.Drawing.Point(467, 394);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(75, 23);
			this.cmdCancel.TabIndex = 7;
			this.cmdCancel.Text = "&Annulla";
			// 
			// OptionForm
			// 
			this.AcceptButton = this.cmdOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(552, 426);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.xtraTabControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OptionForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Opzioni";
			this.Load += new System.EventHandler(this.OptionForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			this.groupBoxRivenditore.ResumeLayout(false);
			this.groupBoxRivenditore.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textURLRivenditore.Properties)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinEditMessageRead.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMinuti.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupAccessoBlog.Properties)).EndInit();
			this.xtraTabPage2.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCentroServizi.Properties)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textTitoloEstensioni.Properties)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.optEnableLock.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.optFirstTimeMsg.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.optPrintStandardCopies.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.optAutoSaveFilters.Properties)).EndInit();
			this.xtraTabPage3.ResumeLayout(false);
			this.xtraTabPage3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.radioLookAndFeelStyles.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Controls built in InitializeComponent; the handlers above read and write them directly
		/// rather than through bindings.
		/// </summary>
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		private System.Windows.Forms.GroupBox groupBox1;
		private DevExpress.XtraEditors.CheckEdit optEnableLock;
		private DevExpress.XtraEditors.CheckEdit optFirstTimeMsg;
		private DevExpress.XtraEditors.CheckEdit optPrintStandardCopies;
		private DevExpress.XtraEditors.CheckEdit optAutoSaveFilters;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox groupBoxRivenditore;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.GroupBox groupBox4;
		private DevExpress.XtraEditors.RadioGroup radioGroupAccessoBlog;
		private System.Windows.Forms.Label labelAggiorna;
		private DevExpress.XtraEditors.ImageComboBoxEdit comboBoxEditMinuti;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private DevExpress.XtraEditors.SpinEdit spinEditMessageRead;
		private DevExpress.XtraEditors.TextEdit textURLRivenditore;
		private System.Windows.Forms.Label label7;
		private DevExpress.XtraEditors.SimpleButton buttonEliminaContenuto;
		private DevExpress.XtraEditors.SimpleButton cmdOK;
		private DevExpress.XtraEditors.SimpleButton cmdCancel;
		private DevExpress.XtraEditors.SimpleButton buttonRipristinaConfigurazione;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
		private DevExpress.XtraEditors.RadioGroup radioLookAndFeelStyles;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private System.Windows.Forms.GroupBox groupBox3;
		private DevExpress.XtraEditors.TextEdit textTitoloEstensioni;
		private System.Windows.Forms.Label labelTitoloEstensioni;
		private System.Windows.Forms.GroupBox groupBox5;
		private DevExpress.XtraEditors.ImageComboBoxEdit comboBoxEditCentroServizi;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.DateTimePicker dateTimeTracciatoObbligatorio;
		private System.Windows.Forms.DateTimePicker dateTimeTracciatoFacoltativo;
		private System.Windows.Forms.Label labelTracciato2020Obbligatorio;
		private System.Windows.Forms.Label labelTracciato2020Facoltativo;
	}
}
