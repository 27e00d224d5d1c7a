using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Lorbemex.OBRAZO.Legacy.ReadOnly;

namespace Lorbemex.OBRAZO.UI
{
	/// <summary>
	/// Riquadro "Saldo conto": il saldo dei conti scelti (al massimo dieci, con SelectSaldoContoDialog
	/// da "Opzioni") dell'esercizio e del piano dei conti correnti dell'azienda. I conti scelti stanno
	/// in SettingsDashboard["IdContoPdcList"], la vista (0 codice, 1 descrizione, 2 entrambi) in
	/// SettingsDashboard["SelectedIndexSaldoConto"].
	/// </summary>
	public class SaldoContoDashboardControl : DashboardControl
	{
		private ListView listViewSaldi;
		private LinkLabel linkLabelOpzioni;
		private ArgumentDashboardControls _arguments;

		public SaldoContoDashboardControl()
		{
			this.TitleText = "Saldo conto";
			this.listViewSaldi = new ListView();
			this.listViewSaldi.Dock = DockStyle.Fill;
			this.listViewSaldi.View = View.Details;
			this.listViewSaldi.FullRowSelect = true;
			this.listViewSaldi.Columns.Add("Conto", 260);
			this.listViewSaldi.Columns.Add("Saldo", 110, HorizontalAlignment.Right);
			this.listViewSaldi.Columns.Add("D/A", 40);
			this.linkLabelOpzioni = new LinkLabel();
			this.linkLabelOpzioni.Dock = DockStyle.Bottom;
			this.linkLabelOpzioni.Text = "Opzioni";
			this.linkLabelOpzioni.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelOpzioni_LinkClicked);
			this.ControlsContainer.Controls.Add(this.listViewSaldi);
			this.ControlsContainer.Controls.Add(this.linkLabelOpzioni);
		}

		private List<int> Conti
		{
			get { return this.DashboardContainerControl.SettingsDashboard["IdContoPdcList"] as List<int>; }
		}

		protected override void OnDoWork(DoWorkEventArgs e)
		{
			base.OnDoWork(e);
			_arguments = (ArgumentDashboardControls)e.Argument;
			List<InformationAboutSaldoConto> saldi = new List<InformationAboutSaldoConto>();
			List<int> conti = this.Conti;
			if (conti != null && conti.Count > 0)
			{
				using (Session session = new Session())
				{
					session.ConnectionString = _arguments.ConnectionString;
					session.AutoCreateOption = DevExpress.Xpo.DB.AutoCreateOption.None;
					GroupOperator filter = new GroupOperator();
					filter.OperatorType = GroupOperatorType.And;
					filter.Operands.Add(new BinaryOperator("IDTipoEsercizio_Esercizio", 1));
					filter.Operands.Add(new BinaryOperator("TipoPDC", 1));
					filter.Operands.Add(new BinaryOperator("IDAzienda", _arguments.Azienda.OID));
					filter.Operands.Add(new InOperator("IDContoPDC", conti));
					foreach (ElencoSaldoConto saldo in new XPCollection<ElencoSaldoConto>(session, filter))
						saldi.Add(new InformationAboutSaldoConto(saldo));
				}
			}
			e.Result = saldi;
		}

		protected override void OnRunWorkerCompleted(RunWorkerCompletedEventArgs e)
		{
			base.OnRunWorkerCompleted(e);
			this.listViewSaldi.Items.Clear();
			if (e.Error != null)
				return;
			int vista = Convert.ToInt32(this.DashboardContainerControl.SettingsDashboard["SelectedIndexSaldoConto"]);
			foreach (InformationAboutSaldoConto saldo in (List<InformationAboutSaldoConto>)e.Result)
			{
				string conto = vista == 0 ? saldo.CodificaCompleta : vista == 1 ? saldo.ContoPDC : saldo.CodificaCompleta + " " + saldo.ContoPDC;
				ListViewItem riga = new ListViewItem(new string[] { conto, saldo.Saldo.ToString("N2"), saldo.Segno });
				riga.Tag = saldo;
				this.listViewSaldi.Items.Add(riga);
			}
		}

		private void linkLabelOpzioni_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (_arguments == null)
				return;
			List<int> conti = this.Conti ?? new List<int>();
			using (SelectSaldoContoDialog dialog = new SelectSaldoContoDialog(_arguments.Session, _arguments.Azienda.OID, conti,
				Convert.ToInt32(this.DashboardContainerControl.SettingsDashboard["SelectedIndexSaldoConto"])))
			{
				if (dialog.ShowDialog(this) != DialogResult.OK)
					return;
				this.DashboardContainerControl.SettingsDashboard["IdContoPdcList"] = dialog.IdContoPdcList;
				this.DashboardContainerControl.SettingsDashboard["SelectedIndexSaldoConto"] = dialog.SelectedIndexSaldoConto;
			}
			this.DoWork(_arguments);
		}
	}
}
