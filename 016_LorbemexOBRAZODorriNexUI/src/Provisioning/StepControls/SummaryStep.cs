using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Lorbemex.OBRAZO.Gestori.Provisioning;
using Lorbemex.OBRAZO.Gestori.Provisioning.UI;

namespace Lorbemex.OBRAZO.DorriNex.UI.Provisioning.StepControls
{
    /// <summary>
    /// Riepilogo del wizard: una riga per operazione, con l'icona del suo stato e la descrizione.
    /// </summary>
    public class SummaryStep : StepBaseControl
    {
        private readonly BindingSource bindingSource = new BindingSource();
        private readonly GridView gridViewSummary = new GridView();

        public SummaryStep()
        {
            var images = new DevExpress.Utils.ImageCollection();
            images.AddImage(Properties.Resources.provisioning16_disabled);
            images.AddImage(Properties.Resources.provisioning16_wait);
            images.AddImage(Properties.Resources.provisioning16_ok);
            images.AddImage(Properties.Resources.provisioning16_error);
            var repositoryItemImageComboBoxState = new RepositoryItemImageComboBox { SmallImages = images };
            // Indici delle immagini: 0 disabilitata, 1 in attesa o in esecuzione, 2 eseguita, 3 errore.
            repositoryItemImageComboBoxState.Items.Add(new ImageComboBoxItem(string.Empty, StateActivityEnum.Disabled, 0));
            repositoryItemImageComboBoxState.Items.Add(new ImageComboBoxItem(string.Empty, StateActivityEnum.Wait, 1));
            repositoryItemImageComboBoxState.Items.Add(new ImageComboBoxItem(string.Empty, StateActivityEnum.Ok, 2));
            repositoryItemImageComboBoxState.Items.Add(new ImageComboBoxItem(string.Empty, StateActivityEnum.Error, 3));
            repositoryItemImageComboBoxState.Items.Add(new ImageComboBoxItem(string.Empty, StateActivityEnum.Complete, 1));

            var gridControlSummary = new GridControl { Location = new Point(265, 151), Size = new Size(344, 174), DataSource = bindingSource, MainView = gridViewSummary };
            gridControlSummary.RepositoryItems.Add(repositoryItemImageComboBoxState);
            gridViewSummary.GridControl = gridControlSummary;
            gridViewSummary.Columns.AddRange(new[] {
                new GridColumn { FieldName = "State", ColumnEdit = repositoryItemImageComboBoxState, Visible = true, VisibleIndex = 0, Width = 20 },
                new GridColumn { FieldName = "Description", Visible = true, VisibleIndex = 1, Width = 320 } });
            gridViewSummary.OptionsBehavior.Editable = false;
            gridViewSummary.OptionsView.ShowColumnHeaders = false;
            gridViewSummary.OptionsView.ShowGroupPanel = false;
            gridViewSummary.OptionsView.ShowIndicator = false;
            Controls.Add(gridControlSummary);
        }

        public BindingList<TraceActivity> DataSource
        {
            get { return bindingSource.DataSource as BindingList<TraceActivity>; }
            set { bindingSource.DataSource = value; }
        }

        /// <summary>Rilegge le righe, perché gli stati cambiano sugli elementi senza eventi di lista.</summary>
        public override void Refresh()
        {
            base.Refresh();
            gridViewSummary.RefreshData();
        }
    }
}
