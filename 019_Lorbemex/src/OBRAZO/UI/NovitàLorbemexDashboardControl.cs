using System;
using System.ComponentModel;
using System.Windows.Forms;
using Lorbemex.Rss.Client;

namespace Lorbemex.OBRAZO.UI
{
	/// <summary>
	/// Riquadro "Novità": le notizie del canale Novità (SettingsDashboard["ChannelNovita"]). Il
	/// doppio clic su una notizia la apre nel gruppo Blog (DashboardControlEvent con
	/// NovitaLorbemexArguments); il clic su "Opzioni" chiede le opzioni (argomenti null).
	/// </summary>
	public class NovitàLorbemexDashboardControl : DashboardControl
	{
		// Il task Novità del menu Blog.
		private static readonly Guid TaskNovita = new Guid("1863c50a-e157-4751-baeb-f55f44e20f09");
		private ListView listViewNovita;
		private LinkLabel linkLabelOpzioni;

		public override event DashboardControlEventHandler DashboardControlEvent;

		public NovitàLorbemexDashboardControl()
		{
			this.TitleText = "Novità";
			this.listViewNovita = new ListView();
			this.listViewNovita.Dock = DockStyle.Fill;
			this.listViewNovita.View = View.Details;
			this.listViewNovita.FullRowSelect = true;
			this.listViewNovita.HeaderStyle = ColumnHeaderStyle.None;
			this.listViewNovita.Columns.Add("Notizia", 300);
			this.listViewNovita.Columns.Add("Data", 90);
			this.listViewNovita.DoubleClick += new EventHandler(this.listViewNovita_DoubleClick);
			this.linkLabelOpzioni = new LinkLabel();
			this.linkLabelOpzioni.Dock = DockStyle.Bottom;
			this.linkLabelOpzioni.Text = "Opzioni";
			this.linkLabelOpzioni.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelOpzioni_LinkClicked);
			this.ControlsContainer.Controls.Add(this.listViewNovita);
			this.ControlsContainer.Controls.Add(this.linkLabelOpzioni);
			this.Load += new EventHandler(this.NovitàLorbemexDashboardControl_Load);
		}

		private Channel Canale
		{
			get { return this.DashboardContainerControl == null ? null : this.DashboardContainerControl.SettingsDashboard["ChannelNovita"] as Channel; }
		}

		private void NovitàLorbemexDashboardControl_Load(object sender, EventArgs e)
		{
			if (this.DesignMode)
				return;
			this.CaricaNovita();
		}

		/// <summary>
		/// L'aggiornamento della dashboard (dopo lo scaricamento dei canali) rilegge il canale.
		/// </summary>
		protected override void OnRunWorkerCompleted(RunWorkerCompletedEventArgs e)
		{
			base.OnRunWorkerCompleted(e);
			this.CaricaNovita();
		}

		private void CaricaNovita()
		{
			this.listViewNovita.Items.Clear();
			Channel canale = this.Canale;
			if (canale == null)
				return;
			foreach (Item item in canale.Items)
			{
				ListViewItem riga = new ListViewItem(new string[] { item.Title, item.PubDate.ToShortDateString() });
				riga.Tag = item;
				if (!item.IsRead)
					riga.Font = new System.Drawing.Font(this.listViewNovita.Font, System.Drawing.FontStyle.Bold);
				this.listViewNovita.Items.Add(riga);
			}
		}

		private void listViewNovita_DoubleClick(object sender, EventArgs e)
		{
			if (DashboardControlEvent == null || this.listViewNovita.SelectedItems.Count == 0 || this.Canale == null)
				return;
			DashboardControlEvent.Invoke(this, new DashboardControlEventArgs(
				new NovitaLorbemexArguments(TaskNovita, this.Canale.Title, (Item)this.listViewNovita.SelectedItems[0].Tag)));
		}

		private void linkLabelOpzioni_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (DashboardControlEvent != null)
				DashboardControlEvent.Invoke(this, new DashboardControlEventArgs(null));
		}
	}
}
