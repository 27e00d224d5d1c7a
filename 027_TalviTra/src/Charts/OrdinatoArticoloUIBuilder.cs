/*
 * Prepares the ungrouped ordered-per-article statistic on the shared form. BuildResultsComboBox
 * offers the evaso and da-evadere options and selects the first. BuildStatistic disables the bar
 * items, builds both grids' columns, sets the company and each period's dates on Source1 and
 * Source2, and starts both refreshes. Both sources must be OrdinatoArticolo and both period
 * editors must hold an IPeriodUIOption, or a cast or property read throws.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using TalviTra.Charts;
using Spring.Context;
using Spring.Context.Support;
using Lorbemex.Rss;
namespace TalviTra.Charts
{
    class OrdinatoArticoloUIBuilder : IStatisticUIBuilder
	{
		private IFormObjects formObjects;
		private string ordinatoArticoloEvasoToolTipText = "Ordinato già evaso al netto di iva e al netto di sconti";
			private string ordinatoArticoloDaEvadereToolTipText = "Ordinato da evadere al netto di iva e al netto di sconti";

		public OrdinatoArticoloUIBuilder(IFormObjects formObjects)
		{
			this.formObjects = formObjects;
		}

		
		public void BuildResultsComboBox()
		{
			RepositoryItemImageComboBox comboBox=(RepositoryItemImageComboBox)(formObjects.Result.Edit);
			comboBox.BeginUpdate();
			comboBox.Items.Clear();
			comboBox.Items.AddRange(new ImageComboBoxItem[]
			{
				new ImageComboBoxItem(new OrdinatoArticoloEvaso(formObjects, ordinatoArticoloEvasoToolTipText)),
			new ImageComboBoxItem(new OrdinatoArticoloDaEvadere(formObjects, ordinatoArticoloDaEvadereToolTipText))
			});
			comboBox.EndUpdate();
			// The evaso option is added first, so it is the default selection.
			formObjects.Result.EditValue = comboBox.Items[0].Value;
		}

		public int BuildStatistic()
		{
			foreach (object obj in formObjects.BarManager.Items)
			{
				((DevExpress.XtraBars.BarItem)obj).Enabled=false;
			}

			int idAzienda = DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID;

			// Unlike the grouped builders, the columns are built from two strings here,
			// "TotaleOrdinatoArticolo" and "Totale ordinato articolo".
			GridUtility.CreateColumnsOrdersByArticle(formObjects.Grid1, formObjects.Source1, "TotaleOrdinatoArticolo", "Totale ordinato articolo");
			GridUtility.CreateColumnsOrdersByArticle(formObjects.Grid2, formObjects.Source2, "TotaleOrdinatoArticolo", "Totale ordinato articolo");
			
			((OrdinatoArticolo)formObjects.Source1).IdAzienda=idAzienda;
			((OrdinatoArticolo)formObjects.Source1).DataDa=((IPeriodUIOption)formObjects.Period1.EditValue).FromDate;
			((OrdinatoArticolo)formObjects.Source1).DataA = ((IPeriodUIOption)formObjects.Period1.EditValue).ToDate;
			
			((OrdinatoArticolo)formObjects.Source2).IdAzienda = idAzienda;
			((OrdinatoArticolo)formObjects.Source2).DataDa = ((IPeriodUIOption)formObjects.Period2.EditValue).FromDate;
			((OrdinatoArticolo)formObjects.Source2).DataA = ((IPeriodUIOption)formObjects.Period2.EditValue).ToDate;

			((OrdinatoArticolo)formObjects.Source1).RefreshDataAsync();
			((OrdinatoArticolo)formObjects.Source2).RefreshDataAsync();
			
			// The constant 2 is returned whatever happens; the refreshes are started but not
			// awaited.
			return 2;
		}
	}
}
