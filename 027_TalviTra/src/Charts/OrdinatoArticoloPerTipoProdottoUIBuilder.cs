/*
 * Prepares the tipo prodotto statistic on the shared form. BuildResultsComboBox lists the
 * da-evadere and evaso options and selects the first. BuildStatistic disables the bar items,
 * builds columns keyed on "Tipo prodotto" for both grids, points each source at the current
 * company and at its own period's dates, and starts both refreshes. Both sources must be
 * OrdinatoArticoloPerTipoProdotto and both period editors must hold an IPeriodUIOption.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using TalviTra.Charts;
using Spring.Context;
using Spring.Context.Support;
using Lorbemex.Rss;

namespace TalviTra.Charts
{
	class OrdinatoArticoloPerTipoProdottoUIBuilder : IStatisticUIBuilder
	{
		private IFormObjects formObjects;
		private string ordinatoArticoloPerTipoProdottoEvasoToolTipText = "Ordinato già evaso al netto di iva e al netto di sconti";
			private string ordinatoArticoloPerTipoProdottoDaEvadereToolTipText = "Ordinato da evadere al netto di iva e al netto di sconti";

		public OrdinatoArticoloPerTipoProdottoUIBuilder(IFormObjects formObjects)
		{
			this.formObjects = formObjects;
		}

		
		public void BuildResultsComboBox()
		{
			// Throws InvalidCastException unless the Result editor is an image combo box;
			// BeginUpdate and EndUpdate batch the clear and the add.
			RepositoryItemImageComboBox comboBox=(RepositoryItemImageComboBox)(formObjects.Result.Edit);
			comboBox.BeginUpdate();
			comboBox.Items.Clear();
			comboBox.Items.AddRange(new ImageComboBoxItem[]
			{
				new ImageComboBoxItem(new OrdinatoArticoloPerTipoProdottoDaEvadere(formObjects, ordinatoArticoloPerTipoProdottoDaEvadereToolTipText)),
				new ImageComboBoxItem(new OrdinatoArticoloPerTipoProdottoEvaso(formObjects, ordinatoArticoloPerTipoProdottoEvasoToolTipText))
			});
			comboBox.EndUpdate();
			// The da-evadere option comes first, so it is selected by default.
			formObjects.Result.EditValue = comboBox.Items[0].Value;
		}

		public int BuildStatistic()
		{
			// Every bar item is disabled; nothing here turns them back on.
			foreach (object obj in formObjects.BarManager.Items)
			{
				((DevExpress.XtraBars.BarItem)obj).Enabled=false;
			}

			// Source1 takes Period1's range and Source2 takes Period2's; all filters are set
			// before either refresh starts, and the method returns 2 without awaiting them.
			int idAzienda = DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID;

			GridUtility.CreateColumnsOrdersByArticle(formObjects.Grid1, formObjects.Source1, "Tipo prodotto");
			GridUtility.CreateColumnsOrdersByArticle(formObjects.Grid2, formObjects.Source2, "Tipo prodotto");
			
			((OrdinatoArticoloPerTipoProdotto)formObjects.Source1).IdAzienda=idAzienda;
			((OrdinatoArticoloPerTipoProdotto)formObjects.Source1).DataDa=((IPeriodUIOption)formObjects.Period1.EditValue).FromDate;
			((OrdinatoArticoloPerTipoProdotto)formObjects.Source1).DataA = ((IPeriodUIOption)formObjects.Period1.EditValue).ToDate;
			
			((OrdinatoArticoloPerTipoProdotto)formObjects.Source2).IdAzienda = idAzienda;
			((OrdinatoArticoloPerTipoProdotto)formObjects.Source2).DataDa = ((IPeriodUIOption)formObjects.Period2.EditValue).FromDate;
			((OrdinatoArticoloPerTipoProdotto)formObjects.Source2).DataA = ((IPeriodUIOption)formObjects.Period2.EditValue).ToDate;

			((OrdinatoArticoloPerTipoProdotto)formObjects.Source1).RefreshDataAsync();
			((OrdinatoArticoloPerTipoProdotto)formObjects.Source2).RefreshDataAsync();
			
			return 2;
		}
	}
}
