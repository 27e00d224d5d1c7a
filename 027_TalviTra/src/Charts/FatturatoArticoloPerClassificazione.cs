/*
 * Loads one query result, filtered by company, optional date bounds and document-type flags, into
 * a typed dataset table that the designer binds to bindingSource. Work runs the table adapter
 * query and hands the DataTable back through e.Result. WorkCompleted then replaces the bound
 * table's rows and raises the refresh-completed event.
 */
using System;
using System.ComponentModel;
using System.Data;

namespace TalviTra.Charts {
	internal partial class FatturatoArticoloPerClassificazione : SourceContainer, IStatistic {
		int idAzienda;
		public int IdAzienda {
			get { return this.idAzienda; }
			set { this.idAzienda = value; }
		}
		DateTime? dataDa;
		public DateTime? DataDa {
			get { return this.dataDa; }
			set { this.dataDa = value; }
		}
		DateTime? dataA;
		public DateTime? DataA {
			get { return this.dataA; }
			set { this.dataA = value; }
		}
		bool fattureAccompagnatorie;
		public bool FattureAccompagnatorie {
			get { return this.fattureAccompagnatorie; }
			set { this.fattureAccompagnatorie = value; }
		}
		bool fattureImmediate;
		public bool FattureImmediate {
			get { return this.fattureImmediate; }
			set { this.fattureImmediate = value; }
		}
		bool noteDiCredito;
		public bool NoteDiCredito {
			get { return this.noteDiCredito; }
			set { this.noteDiCredito = value; }
		}
		bool fattureDifferite;
		public bool FattureDifferite {
			get { return this.fattureDifferite; }
			set { this.fattureDifferite = value; }
		}
		bool fattureFiscali;
		public bool FattureFiscali {
			get { return this.fattureFiscali; }
			set { this.fattureFiscali = value; }
		}
		bool scontriniNonFiscali;
		public bool ScontriniNonFiscali {
			get { return this.scontriniNonFiscali; }
			set { this.scontriniNonFiscali = value; }
		}
		bool scontriniFiscali;
		public bool ScontriniFiscali {
			get { return this.scontriniFiscali; }
			set { this.scontriniFiscali = value; }
		}
		bool ricevuteFiscali;
		public bool RicevuteFiscali {
			get { return this.ricevuteFiscali; }
			set { this.ricevuteFiscali = value; }
		}
		bool fattureAcconto;
		public bool FattureAcconto {
			get { return this.fattureAcconto; }
			set { this.fattureAcconto = value; }
		}

		/// <summary>
		/// The connection string is read from the application globals on every run, so a changed
		/// global value applies from the next refresh on.
		/// </summary>
		protected override void Work(object sender, DoWorkEventArgs e) {
			this.fatturatoArticoloPerClassificazioneTableAdapter.Connection.ConnectionString = DMTApplicationGlobals.Instance.ConnectionString;
			// GetData takes the flags by position in its own order, which differs from the
			// declaration order above, so any edit here must follow its signature.
			e.Result = this.fatturatoArticoloPerClassificazioneTableAdapter.GetData(this.IdAzienda, this.DataDa, this.DataA, this.FattureAccompagnatorie, this.FattureImmediate, this.FattureFiscali, this.FattureDifferite, this.NoteDiCredito, this.RicevuteFiscali, this.ScontriniFiscali, this.ScontriniNonFiscali, this.FattureAcconto);
		}
		protected override void WorkCompleted(object sender, RunWorkerCompletedEventArgs e) {
			if(e.Error == null) {
				DataTableReader dataTableReader = new DataTableReader((DataTable)e.Result);
				this.chartsDataSet.FatturatoArticoloPerClassificazione.BeginLoadData();
				// Clear runs inside the load block so the table ends up holding only this result;
				// when e.Error is set the old rows stay.
				this.chartsDataSet.FatturatoArticoloPerClassificazione.Clear();
				this.chartsDataSet.FatturatoArticoloPerClassificazione.Load(dataTableReader);
				this.chartsDataSet.FatturatoArticoloPerClassificazione.EndLoadData();
			}
			// Raised whether or not the query failed, passing the error and cancel state on to
			// listeners.
			this.OnRefreshCompleted(new RefreshCompletedEventArgs(e.Error, e.Cancelled));
		}
	}
}
