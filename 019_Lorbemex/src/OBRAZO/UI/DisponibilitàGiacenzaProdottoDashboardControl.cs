using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Lorbemex.OBRAZO.UI
{
	/// <summary>
	/// Riquadro "Giacenza/disponibilità prodotto": giacenza o disponibilità (o entrambe) degli
	/// articoli scelti con SelectProductsDialog da "Opzioni". Gli articoli stanno in
	/// SettingsDashboard["ArticoliSelezionati"], la scelta delle quantità (giacenza,
	/// disponibilità, entrambe) in "SelectedIndexGiacenzaDisponibilita", della descrizione accanto al
	/// codice (descrizione, ridotta, nessuna) in "SelectedIndexDescription", i
	/// decimali in "NumberDecimalDisponiblitàGiacenza".
	/// </summary>
	public class DisponibilitàGiacenzaProdottoDashboardControl : DashboardControl
	{
		private ListView listViewArticoli;
		private LinkLabel linkLabelOpzioni;
		private ArgumentDashboardControls _arguments;

		public DisponibilitàGiacenzaProdottoDashboardControl()
		{
			this.TitleText = "Giacenza/disponibilità prodotto";
			this.listViewArticoli = new ListView();
			this.listViewArticoli.Dock = DockStyle.Fill;
			this.listViewArticoli.View = View.Details;
			this.listViewArticoli.FullRowSelect = true;
			this.listViewArticoli.Columns.Add("Articolo", 220);
			this.listViewArticoli.Columns.Add("Giacenza", 90, HorizontalAlignment.Right);
			this.listViewArticoli.Columns.Add("Disponibilità", 90, HorizontalAlignment.Right);
			this.listViewArticoli.Columns.Add("U.M.", 40);
			this.linkLabelOpzioni = new LinkLabel();
			this.linkLabelOpzioni.Dock = DockStyle.Bottom;
			this.linkLabelOpzioni.Text = "Opzioni";
			this.linkLabelOpzioni.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelOpzioni_LinkClicked);
			this.ControlsContainer.Controls.Add(this.listViewArticoli);
			this.ControlsContainer.Controls.Add(this.linkLabelOpzioni);
		}

		private ElencoArticoliCollection Articoli
		{
			get { return this.DashboardContainerControl.SettingsDashboard["ArticoliSelezionati"] as ElencoArticoliCollection; }
		}

		protected override void OnDoWork(DoWorkEventArgs e)
		{
			base.OnDoWork(e);
			_arguments = (ArgumentDashboardControls)e.Argument;
			ElencoArticoliCollection aggiornati = new ElencoArticoliCollection();
			ElencoArticoliCollection articoli = this.Articoli;
			if (articoli != null && articoli.Count > 0)
			{
				using (SqlConnection connection = new SqlConnection(_arguments.ConnectionString))
				using (SqlCommand command = new SqlCommand("SELECT Giacenza, Disponibilita FROM Articolo WHERE IDArticolo = @IDArticolo", connection))
				{
					connection.Open();
					SqlParameter id = command.Parameters.Add("@IDArticolo", SqlDbType.Int);
					foreach (InformationAboutProducts articolo in articoli)
					{
						id.Value = articolo.OID;
						DataTable quantita = new DataTable();
						using (SqlDataReader reader = command.ExecuteReader())
							quantita.Load(reader);
						aggiornati.Add(quantita.Rows.Count > 0 ? new InformationAboutProducts(quantita.Rows[0], articolo) : articolo);
					}
				}
			}
			e.Result = aggiornati;
		}

		protected override void OnRunWorkerCompleted(RunWorkerCompletedEventArgs e)
		{
			base.OnRunWorkerCompleted(e);
			this.listViewArticoli.Items.Clear();
			if (e.Error != null)
				return;
			Hashtable impostazioni = this.DashboardContainerControl.SettingsDashboard;
			impostazioni["ArticoliSelezionati"] = e.Result;
			int quantita = Convert.ToInt32(impostazioni["SelectedIndexGiacenzaDisponibilita"]);
			int descrizione = Convert.ToInt32(impostazioni["SelectedIndexDescription"]);
			string formato = "N" + Convert.ToInt32(impostazioni["NumberDecimalDisponiblitàGiacenza"]);
			this.listViewArticoli.Columns[1].Width = quantita == 1 ? 0 : 90;
			this.listViewArticoli.Columns[2].Width = quantita == 0 ? 0 : 90;
			foreach (InformationAboutProducts articolo in (ElencoArticoliCollection)e.Result)
			{
				string testo = descrizione == 0 ? articolo.CodiceArticolo + " " + articolo.Descrizione : descrizione == 1 ? articolo.CodiceArticolo + " " + articolo.DescrizioneArticoloRidotta : articolo.CodiceArticolo;
				ListViewItem riga = new ListViewItem(new string[] { testo, articolo.Giacenza.ToString(formato), articolo.Disponibilita.ToString(formato), articolo.UnitaDiMisura });
				riga.Tag = articolo;
				this.listViewArticoli.Items.Add(riga);
			}
		}

		private void linkLabelOpzioni_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (_arguments == null)
				return;
			Hashtable impostazioni = this.DashboardContainerControl.SettingsDashboard;
			using (SelectProductsDialog dialog = new SelectProductsDialog())
			{
				dialog.Session = _arguments.Session;
				dialog.IDAzienda = _arguments.Azienda.OID;
				dialog.IDFiliale = _arguments.IDFiliale;
				dialog.ArticoliSelezionati = this.Articoli;
				dialog.RadioGroupGiacenzaDisponibilitàIndexSelected = Convert.ToInt32(impostazioni["SelectedIndexGiacenzaDisponibilita"]);
				dialog.RadioGroupDescrizioneIndexSelected = Convert.ToInt32(impostazioni["SelectedIndexDescription"]);
				dialog.NumberOfDecimal = Convert.ToDecimal(impostazioni["NumberDecimalDisponiblitàGiacenza"]);
				if (impostazioni["IconaFormSelezioneArticoli"] is Icon)
					dialog.Icon = (Icon)impostazioni["IconaFormSelezioneArticoli"];
				if (dialog.ShowDialog(this) != DialogResult.OK)
					return;
				impostazioni["ArticoliSelezionati"] = dialog.ArticoliSelezionati;
				impostazioni["SelectedIndexGiacenzaDisponibilita"] = dialog.RadioGroupGiacenzaDisponibilitàIndexSelected;
				impostazioni["SelectedIndexDescription"] = dialog.RadioGroupDescrizioneIndexSelected;
				impostazioni["NumberDecimalDisponiblitàGiacenza"] = dialog.NumberOfDecimal;
			}
			this.DoWork(_arguments);
		}
	}
}
