using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Lorbemex.OBRAZO.UI
{
	/// <summary>
	/// La dashboard: in alto il logo, la descrizione e il collegamento "Personalizza" (scelta dei
	/// controlli da mostrare), sotto due colonne con i DashboardControl abilitati di
	/// AvailableControlsLeft e AvailableControlsRight, in ordine di Position. SettingsDashboard
	/// tiene le impostazioni e i dati in cache che i controlli leggono e scrivono per chiave.
	/// </summary>
	public class DashboardContainerControl : XtraUserControl
	{
		public LabelControl labelControlDescription;
		private PictureBox pictureBoxLogo;
		private LinkLabel linkLabelPersonalizza;
		private ContextMenuStrip contextMenuControlli;
		private Panel panelHeader;
		private TableLayoutPanel tableLayoutColonne;
		private FlowLayoutPanel panelLeft;
		private FlowLayoutPanel panelRight;

		private Image workingImage;
		private readonly Hashtable settingsDashboard = new Hashtable();
		private DashboardAvailableControlCollection availableControlsLeft = new DashboardAvailableControlCollection();
		private DashboardAvailableControlCollection availableControlsRight = new DashboardAvailableControlCollection();

		/// <summary>
		/// Rilancia l'evento di un controllo della dashboard; il sender è il controllo stesso.
		/// </summary>
		public event DashboardControlEventHandler DashboardControlEvent;

		/// <summary>
		/// L'utente ha cambiato i controlli da mostrare: chi ospita la dashboard li ricarica con
		/// Refresh.
		/// </summary>
		public event EventHandler OptionsChanged;

		public DashboardContainerControl()
		{
			this.labelControlDescription = new LabelControl();
			this.pictureBoxLogo = new PictureBox();
			this.linkLabelPersonalizza = new LinkLabel();
			this.contextMenuControlli = new ContextMenuStrip();
			this.panelHeader = new Panel();
			this.tableLayoutColonne = new TableLayoutPanel();
			this.panelLeft = new FlowLayoutPanel();
			this.panelRight = new FlowLayoutPanel();
			this.SuspendLayout();
			this.pictureBoxLogo.Dock = DockStyle.Left;
			this.pictureBoxLogo.SizeMode = PictureBoxSizeMode.AutoSize;
			this.labelControlDescription.Location = new Point(200, 12);
			this.labelControlDescription.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
			this.labelControlDescription.Name = "labelControlDescription";
			this.linkLabelPersonalizza.Dock = DockStyle.Right;
			this.linkLabelPersonalizza.Text = "Personalizza";
			this.linkLabelPersonalizza.TextAlign = ContentAlignment.MiddleRight;
			this.linkLabelPersonalizza.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelPersonalizza_LinkClicked);
			this.panelHeader.Dock = DockStyle.Top;
			this.panelHeader.Height = 40;
			this.panelHeader.Controls.Add(this.labelControlDescription);
			this.panelHeader.Controls.Add(this.linkLabelPersonalizza);
			this.panelHeader.Controls.Add(this.pictureBoxLogo);
			this.tableLayoutColonne.Dock = DockStyle.Fill;
			this.tableLayoutColonne.ColumnCount = 2;
			this.tableLayoutColonne.RowCount = 1;
			this.tableLayoutColonne.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			this.tableLayoutColonne.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			this.tableLayoutColonne.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			foreach (FlowLayoutPanel colonna in new FlowLayoutPanel[] { this.panelLeft, this.panelRight })
			{
				colonna.Dock = DockStyle.Fill;
				colonna.FlowDirection = FlowDirection.TopDown;
				colonna.WrapContents = false;
				colonna.AutoScroll = true;
				colonna.Resize += new EventHandler(this.colonna_Resize);
			}
			this.tableLayoutColonne.Controls.Add(this.panelLeft, 0, 0);
			this.tableLayoutColonne.Controls.Add(this.panelRight, 1, 0);
			this.Controls.Add(this.tableLayoutColonne);
			this.Controls.Add(this.panelHeader);
			this.Name = "DashboardContainerControl";
			this.Size = new Size(800, 300);
			this.ResumeLayout(false);
		}

		#region Proprietà

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Hashtable SettingsDashboard
		{
			get { return this.settingsDashboard; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DashboardAvailableControlCollection AvailableControlsLeft
		{
			get { return this.availableControlsLeft; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DashboardAvailableControlCollection AvailableControlsRight
		{
			get { return this.availableControlsRight; }
		}

		public Image LogoImage
		{
			get { return this.pictureBoxLogo.Image; }
			set { this.pictureBoxLogo.Image = value; }
		}

		/// <summary>
		/// L'immagine che ogni controllo mostra nel titolo mentre carica i dati.
		/// </summary>
		public Image WorkingImage
		{
			get { return this.workingImage; }
			set { this.workingImage = value; }
		}

		#endregion

		#region Metodi pubblici

		/// <summary>
		/// Fa ricaricare i dati a tutti i controlli mostrati, ognuno col suo BackgroundWorker.
		/// </summary>
		public void Refresh(ArgumentDashboardControls arguments)
		{
			foreach (DashboardControl control in this.DashboardControls())
				control.DoWork(arguments);
		}

		/// <summary>
		/// Prende gli elenchi salvati (un elenco null lascia quello attuale) e, se repopulate, ricrea
		/// i controlli.
		/// </summary>
		public void ReloadSettings(bool repopulate, DashboardAvailableControlCollection left, DashboardAvailableControlCollection right)
		{
			if (left != null)
				this.availableControlsLeft = left;
			if (right != null)
				this.availableControlsRight = right;
			if (repopulate)
				this.RepopulateDashboard();
		}

		/// <summary>
		/// Toglie i controlli mostrati e crea, in ordine di Position, quelli abilitati degli elenchi;
		/// un elemento il cui tipo non si trova è saltato.
		/// </summary>
		public void RepopulateDashboard()
		{
			this.DeInitialize();
			this.Populate(this.panelLeft, this.availableControlsLeft);
			this.Populate(this.panelRight, this.availableControlsRight);
		}

		/// <summary>
		/// Riporta la dashboard vuota, pronta per RepopulateDashboard.
		/// </summary>
		public void ReInitialize()
		{
			this.DeInitialize();
		}

		/// <summary>
		/// Ferma le elaborazioni in corso e libera i controlli mostrati.
		/// </summary>
		public void DeInitialize()
		{
			foreach (DashboardControl control in this.DashboardControls())
			{
				control.CancelWork();
				control.DashboardControlEvent -= new DashboardControlEventHandler(this.dashboardControl_DashboardControlEvent);
				control.Parent.Controls.Remove(control);
				control.Dispose();
			}
		}

		#endregion

		#region Metodi privati

		private List<DashboardControl> DashboardControls()
		{
			List<DashboardControl> controls = new List<DashboardControl>();
			foreach (FlowLayoutPanel colonna in new FlowLayoutPanel[] { this.panelLeft, this.panelRight })
				foreach (Control control in colonna.Controls)
					if (control is DashboardControl)
						controls.Add((DashboardControl)control);
			return controls;
		}

		private void Populate(FlowLayoutPanel colonna, DashboardAvailableControlCollection availableControls)
		{
			List<DashboardAvailableControl> ordinati = new List<DashboardAvailableControl>(availableControls);
			ordinati.Sort(delegate(DashboardAvailableControl a, DashboardAvailableControl b) { return a.Position.CompareTo(b.Position); });
			foreach (DashboardAvailableControl available in ordinati)
			{
				if (!available.Enabled || available.ControlType == null)
					continue;
				DashboardControl control = (DashboardControl)Activator.CreateInstance(available.ControlType);
				control.DashboardContainerControl = this;
				control.TitleText = available.Description;
				control.Width = colonna.ClientSize.Width - control.Margin.Horizontal;
				control.DashboardControlEvent += new DashboardControlEventHandler(this.dashboardControl_DashboardControlEvent);
				colonna.Controls.Add(control);
			}
		}

		private void dashboardControl_DashboardControlEvent(object sender, DashboardControlEventArgs e)
		{
			if (DashboardControlEvent != null)
				DashboardControlEvent(sender, e);
		}

		private void colonna_Resize(object sender, EventArgs e)
		{
			FlowLayoutPanel colonna = (FlowLayoutPanel)sender;
			foreach (Control control in colonna.Controls)
				control.Width = colonna.ClientSize.Width - control.Margin.Horizontal;
		}

		/// <summary>
		/// Mostra i controlli disponibili di entrambe le colonne con la spunta su quelli abilitati;
		/// la scelta di una voce abilita o disabilita il controllo.
		/// </summary>
		private void linkLabelPersonalizza_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.contextMenuControlli.Items.Clear();
			foreach (DashboardAvailableControlCollection availableControls in new DashboardAvailableControlCollection[] { this.availableControlsLeft, this.availableControlsRight })
			{
				foreach (DashboardAvailableControl available in availableControls)
				{
					ToolStripMenuItem item = new ToolStripMenuItem(available.Description);
					item.Checked = available.Enabled;
					item.Tag = available;
					item.Click += new EventHandler(this.itemControllo_Click);
					this.contextMenuControlli.Items.Add(item);
				}
			}
			this.contextMenuControlli.Show(this.linkLabelPersonalizza, new Point(0, this.linkLabelPersonalizza.Height));
		}

		private void itemControllo_Click(object sender, EventArgs e)
		{
			DashboardAvailableControl available = (DashboardAvailableControl)((ToolStripMenuItem)sender).Tag;
			available.Enabled = !available.Enabled;
			this.RepopulateDashboard();
			if (OptionsChanged != null)
				OptionsChanged(this, EventArgs.Empty);
		}

		#endregion
	}
}
