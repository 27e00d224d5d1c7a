/*
 * Prepares the classification statistic on the shared form. BuildResultsComboBox fills the Result
 * editor with the da-evadere and evaso options and selects the first. BuildStatistic disables the
 * bar items, builds both grids' columns, filters each source by the current company and by its own
 * period's dates, and starts both refreshes. Both sources must be
 * OrdinatoArticoloPerClassificazione and both period editors must hold an IPeriodUIOption, or the
 * casts throw.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using TalviTra.Charts;
using Spring.Context;
using Spring.Context.Support;
using Lorbemex.Rss;

namespace TalviTra.Charts
{
	class OrdinatoArticoloPerClassificazioneUIBuilder : IStatisticUIBuilder
	{
        private IFormObjects formObjects;
        private string ordinatoArticoloPerClassificazioneEvasoToolTipText="Ordinato già evaso al netto di iva e al netto di sconti";
        private string ordinatoArticoloPerClassificazioneDaEvadereToolTipText="Ordinato da evadere al netto di iva e al netto di sconti";

		public OrdinatoArticoloPerClassificazioneUIBuilder(IFormObjects formObjects)
		{
            this.formObjects = formObjects;
		}

		
		public void BuildResultsComboBox()
		{
            // Throws InvalidCastException unless the Result editor is an image combo box;
            // BeginUpdate and EndUpdate batch the clear and the add into one update.
            RepositoryItemImageComboBox comboBox = (RepositoryItemImageComboBox)(formObjects.Result.Edit);
			comboBox.BeginUpdate();
			comboBox.Items.Clear();
			comboBox.Items.AddRange(new ImageComboBoxItem[]
			{
                new ImageComboBoxItem(new OrdinatoArticoloPerClassificazioneDaEvadere(formObjects, ordinatoArticoloPerClassificazioneDaEvadereToolTipText)),
                new ImageComboBoxItem(new OrdinatoArticoloPerClassificazioneEvaso(formObjects, ordinatoArticoloPerClassificazioneEvasoToolTipText))
			});
			comboBox.EndUpdate();
            // Items[0] exists after the two adds; it is the da-evadere option, so that one is
            // selected by default.
            formObjects.Result.EditValue = comboBox.Items[0].Value;
		}

		public int BuildStatistic()
		{
			// Every bar item is disabled; this method does not re-enable any of them.
			foreach (object obj in formObjects.BarManager.Items)
			{
				((DevExpress.XtraBars.BarItem)obj).Enabled = false;
			}

			// One company id feeds both sources; Source1 takes Period1's dates and Source2 takes
			// Period2's, and a null EditValue makes the FromDate read throw
			// NullReferenceException.
			int idAzienda = DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID;

            GridUtility.CreateColumnsOrdersByArticle(formObjects.Grid1, formObjects.Source1, "Classificazione articolo");
            GridUtility.CreateColumnsOrdersByArticle(formObjects.Grid2, formObjects.Source2, "Classificazione articolo");	
            
            ((OrdinatoArticoloPerClassificazione)formObjects.Source1).IdAzienda=idAzienda;
            ((OrdinatoArticoloPerClassificazione)formObjects.Source1).DataDa=((IPeriodUIOption)formObjects.Period1.EditValue).FromDate;
            ((OrdinatoArticoloPerClassificazione)formObjects.Source1).DataA = ((IPeriodUIOption)formObjects.Period1.EditValue).ToDate;
            
            ((OrdinatoArticoloPerClassificazione)formObjects.Source2).IdAzienda = idAzienda;
            ((OrdinatoArticoloPerClassificazione)formObjects.Source2).DataDa = ((IPeriodUIOption)formObjects.Period2.EditValue).FromDate;
            ((OrdinatoArticoloPerClassificazione)formObjects.Source2).DataA = ((IPeriodUIOption)formObjects.Period2.EditValue).ToDate;

            ((OrdinatoArticoloPerClassificazione)formObjects.Source1).RefreshDataAsync();
            ((OrdinatoArticoloPerClassificazione)formObjects.Source2).RefreshDataAsync();
            
            return 2;
		}
	}
}
