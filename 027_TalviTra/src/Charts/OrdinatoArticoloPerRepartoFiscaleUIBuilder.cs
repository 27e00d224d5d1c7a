/*
 * Prepares the reparto fiscale statistic on the shared form in two steps. BuildResultsComboBox
 * offers the evaso and da-evadere options. BuildStatistic disables the bar items, builds columns
 * keyed on "Reparto fiscale" for both grids, sets the company and dates on both sources and starts
 * their refreshes. Source1 and Source2 must be OrdinatoArticoloPerRepartoFiscale instances, or the
 * casts throw InvalidCastException.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using TalviTra.Charts;
using Spring.Context;
using Spring.Context.Support;
using Lorbemex.Rss;
namespace TalviTra.Charts
{
    class OrdinatoArticoloPerRepartoFiscaleUIBuilder : IStatisticUIBuilder
	{
		private IFormObjects formObjects;
		private string ordinatoArticoloPerRepartoFiscaleEvasoToolTipText = "Ordinato già evaso al netto di iva e al netto di sconti";
			private string ordinatoArticoloPerRepartoFiscaleDaEvadereToolTipText = "Ordinato da evadere al netto di iva e al netto di sconti";

		public OrdinatoArticoloPerRepartoFiscaleUIBuilder(IFormObjects formObjects)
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
				new ImageComboBoxItem(new OrdinatoArticoloPerRepartoFiscaleEvaso(formObjects, ordinatoArticoloPerRepartoFiscaleEvasoToolTipText)),
			new ImageComboBoxItem(new OrdinatoArticoloPerRepartoFiscaleDaEvadere(formObjects, ordinatoArticoloPerRepartoFiscaleDaEvadereToolTipText))
			});
			comboBox.EndUpdate();
			// Here the evaso option is added first, so it is the one selected by default.
			formObjects.Result.EditValue = comboBox.Items[0].Value;
		}

		public int BuildStatistic()
		{
			foreach (object obj in formObjects.BarManager.Items)
			{
				((DevExpress.XtraBars.BarItem)obj).Enabled=false;
			}

			// The company id is read once and shared by both sources; every filter property is set
			// before either RefreshDataAsync call is made.
			int idAzienda = DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID;

			GridUtility.CreateColumnsOrdersByArticle(formObjects.Grid1, formObjects.Source1, "Reparto fiscale");
			GridUtility.CreateColumnsOrdersByArticle(formObjects.Grid2, formObjects.Source2, "Reparto fiscale");
			
			((OrdinatoArticoloPerRepartoFiscale)formObjects.Source1).IdAzienda=idAzienda;
			((OrdinatoArticoloPerRepartoFiscale)formObjects.Source1).DataDa=((IPeriodUIOption)formObjects.Period1.EditValue).FromDate;
			((OrdinatoArticoloPerRepartoFiscale)formObjects.Source1).DataA = ((IPeriodUIOption)formObjects.Period1.EditValue).ToDate;
			
			((OrdinatoArticoloPerRepartoFiscale)formObjects.Source2).IdAzienda = idAzienda;
			((OrdinatoArticoloPerRepartoFiscale)formObjects.Source2).DataDa = ((IPeriodUIOption)formObjects.Period2.EditValue).FromDate;
			((OrdinatoArticoloPerRepartoFiscale)formObjects.Source2).DataA = ((IPeriodUIOption)formObjects.Period2.EditValue).ToDate;

			((OrdinatoArticoloPerRepartoFiscale)formObjects.Source1).RefreshDataAsync();
			((OrdinatoArticoloPerRepartoFiscale)formObjects.Source2).RefreshDataAsync();
			
			// Returns the constant 2 whatever happens; the two refreshes are started but not
			// awaited here.
			return 2;
		}
	}
}
