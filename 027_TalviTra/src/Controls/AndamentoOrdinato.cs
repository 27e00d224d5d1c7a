/*
 * Drives a chart-and-grid view that compares order figures for two selectable periods. The
 * constructor fills the "Visualizza" combo with one UI builder per grouping; each builder wraps a
 * pair of data components (one per period) together with the shared chart, grids and toolbar
 * editors. Changing the grouping or a period calls SafeBuildStatistic, which stores how many
 * refreshes the builder started in counter. Each RefreshCompleted event decrements counter, and
 * the last one redraws the chart, re-enables the toolbar and restores the cursor. Layout, grid
 * views and the Top N value are loaded from user settings on Load and saved when the parent form
 * closes.
 */
using System;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using Spring.Context;
using Spring.Context.Support;
using TalviTra.UserSettings;
using TalviTra.Charts;
using System.Drawing;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace TalviTra.Controls
{
    public partial class AndamentoOrdinato : DevExpress.XtraEditors.XtraUserControl
    {
        #region Fields

        /// <summary>
        /// Application context resolved once per control; every settings read and write looks up
        /// "UserSettingsManager" through it.
        /// </summary>
        private IApplicationContext ctx = ContextRegistry.GetContext();
        /// <summary>
        /// Number of data-component refreshes still pending for the current build; it is set by
        /// SafeBuildStatistic and counted down by StatisticRefreshCompleted.
        /// </summary>
        private int counter = 0;
        /// <summary>
        /// Chart type chosen on the "Tipo" bar; it is passed to ShowSeries whenever the result,
        /// period or Top N changes.
        /// </summary>
        private ViewType viewType;
        /// <summary>
        /// A single range dialog serves both period editors, so it opens showing whichever dates
        /// were last entered in either one.
        /// </summary>
        private FormDateRange dialogDateRange;
        /// <summary>
        /// Printed as the page header in the print preview.
        /// </summary>
        private string nomeAzienda;

        #endregion

        #region Constructors

        public AndamentoOrdinato()
        {
            // Must run first, because every designer-created component used below is created
            // there.
            InitializeComponent();
            dialogDateRange = new FormDateRange();

            nomeAzienda = DMTApplicationGlobals.Instance.GetAnagraficaNome();

            // Set custom tag
            barButtonIstogramma2D.Tag = ViewType.Bar;
            // ButtonDownChanged casts the clicked button's Tag back to ViewType, so each
            // chart-type button needs a Tag here.
            barButtonTorta2D.Tag = ViewType.Pie;
            barButtonIstogramma3D.Tag = ViewType.Bar3D;
            barButtonTorta3D.Tag = ViewType.Pie3D;
            barButtonPila2D.Tag = ViewType.StackedBar;
            barButtonPila3D.Tag = ViewType.StackedBar3D;

            // Each item's value is a UI builder, not a string, so the Visualizza EditValue can be
            // cast to IStatisticUIBuilder. Every builder gets its own pair of period components
            // but the same chart, grids, bar manager and editors.
            repositoryVisualizza.BeginUpdate();
            repositoryVisualizza.Items.AddRange(new ImageComboBoxItem[] { 
                new ImageComboBoxItem("Articolo : Categoria fiscale", 
                    new OrdinatoArticoloPerCategoriaFiscaleUIBuilder(new FormObjects(ordinatoArticoloPerCategoriaFiscale1, ordinatoArticoloPerCategoriaFiscale2, chartControl, gridControl1, gridControl2, barManager, barEditPeriodo, barEditPeriodo2, null, barEditRisultato, barEditTopN))), 
                new ImageComboBoxItem("Articolo : Categoria merceologica", 
                    new OrdinatoArticoloPerCategoriaMerceologicaUIBuilder(new FormObjects(ordinatoArticoloPerCategoriaMerceologica1, ordinatoArticoloPerCategoriaMerceologica2, chartControl, gridControl1, gridControl2, barManager, barEditPeriodo, barEditPeriodo2, null, barEditRisultato, barEditTopN))), 
                new ImageComboBoxItem("Articolo : Classificazione", 
                    new OrdinatoArticoloPerClassificazioneUIBuilder(new FormObjects(ordinatoArticoloPerClassificazione1, ordinatoArticoloPerClassificazione2, chartControl, gridControl1, gridControl2, barManager, barEditPeriodo, barEditPeriodo2, null, barEditRisultato, barEditTopN))), 
                new ImageComboBoxItem("Articolo : Reparto fiscale", 
                    new OrdinatoArticoloPerRepartoFiscaleUIBuilder(new FormObjects(ordinatoArticoloPerRepartoFiscale1, ordinatoArticoloPerRepartoFiscale2, chartControl, gridControl1, gridControl2, barManager, barEditPeriodo, barEditPeriodo2, null, barEditRisultato, barEditTopN))), 
                new ImageComboBoxItem("Articolo : Tipo prodotto", 
                    new OrdinatoArticoloPerTipoProdottoUIBuilder(new FormObjects(ordinatoArticoloPerTipoProdotto1, ordinatoArticoloPerTipoProdotto2, chartControl, gridControl1, gridControl2, barManager, barEditPeriodo, barEditPeriodo2, null, barEditRisultato, barEditTopN))), 
                new ImageComboBoxItem("Articolo : Totale", 
                    new OrdinatoArticoloUIBuilder(new FormObjects(ordinatoArticolo1, ordinatoArticolo2, chartControl, gridControl1, gridControl2, barManager, barEditPeriodo, barEditPeriodo2, null, barEditRisultato, barEditTopN)))});
            // The designer declared no items for this editor, so these six builders are its whole
            // list.
            repositoryVisualizza.EndUpdate();
            
            repositoryPeriodo.BeginUpdate();
            // Clearing removes the plain-text items added by the designer. From here on the period
            // items carry Periodo objects, and their ToString supplies the grid captions.
            repositoryPeriodo.Items.Clear();
            repositoryPeriodo.Items.AddRange(new ImageComboBoxItem[] { 
                new ImageComboBoxItem(new PeriodoTutti(), -1), 
                new ImageComboBoxItem(new PeriodoMeseCorrente(), -1),
                new ImageComboBoxItem(new PeriodoMesePrecedente(), -1),
                new ImageComboBoxItem(new PeriodoAnnoCorrente(), -1), 
                new ImageComboBoxItem(new PeriodoAnnoPrecedente(), -1)
                });
            repositoryPeriodo.EndUpdate();

            repositoryPeriodo2.BeginUpdate();
            repositoryPeriodo2.Items.Clear();
            // The second period starts with PeriodoNessuno, so a comparison period is optional;
            // the first period has no such entry.
            repositoryPeriodo2.Items.AddRange(new ImageComboBoxItem[] { 
                new ImageComboBoxItem(new PeriodoNessuno(), -1), 
                new ImageComboBoxItem(new PeriodoTutti(), 1), 
                new ImageComboBoxItem(new PeriodoMeseCorrente(), -1),
                new ImageComboBoxItem(new PeriodoMesePrecedente(), -1),
                new ImageComboBoxItem(new PeriodoAnnoCorrente(), -1), 
                new ImageComboBoxItem(new PeriodoAnnoPrecedente(), -1)
                });
            repositoryPeriodo2.EndUpdate();

            barEditVisualizza.BeginUpdate();
            // Index 0 selects the "Categoria fiscale" builder.
            barEditVisualizza.EditValue = repositoryVisualizza.Items[0].Value;
            barEditVisualizza.EndUpdate();

            barEditPeriodo.BeginUpdate();
            // Index 3 is PeriodoAnnoCorrente in the list just built.
            barEditPeriodo.EditValue = repositoryPeriodo.Items[3].Value;
            barEditPeriodo.EndUpdate();

            barEditPeriodo2.BeginUpdate();
            // Index 0 is PeriodoNessuno, so the second period starts unset.
            barEditPeriodo2.EditValue = repositoryPeriodo2.Items[0].Value;
            barEditPeriodo2.EndUpdate();

            barButtonIstogramma2D.Down = true;
            // Matches barButtonIstogramma2D being down, which the designer also sets.
            viewType = ViewType.Bar;
            ((IStatisticUIBuilder)barEditVisualizza.EditValue).BuildResultsComboBox();
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Shared by the grouping and period handlers and by Refresh. The lock matches the one in
        /// StatisticRefreshCompleted, so the new count is stored and the decrements are applied one
        /// at a time.
        /// </summary>
        private void SafeBuildStatistic()
        {
            lock (this)
            {
                // The cursor stays AppStarting until the last pending refresh brings counter back
                // to zero. If BuildStatistic returns 2, two RefreshCompleted events are needed.
                Cursor = Cursors.AppStarting;
                counter = ((IStatisticUIBuilder)barEditVisualizza.EditValue).BuildStatistic();
            }
        }

        /// <summary>
        /// The result combo is rebuilt for the new grouping before the statistic is rebuilt.
        /// </summary>
        private void barEditVisualizza_EditValueChanged(object sender, EventArgs e)
        {
            ((IStatisticUIBuilder)barEditVisualizza.EditValue).BuildResultsComboBox();

            SafeBuildStatistic();
        }

        /// <summary>
        /// Both period editors share this handler; the sender's Name decides which grid caption is
        /// updated.
        /// </summary>
        private void barEditPeriodo_EditValueChanged(object sender, EventArgs e)
        {
            (barEditRisultato.EditValue as IResultUIOption).ShowSeries(viewType);

            // The series are shown with the current view type before the data is rebuilt for the
            // new period.
            SafeBuildStatistic();

            BarEditItem p = sender as BarEditItem;

            // The Name strings must match the designer names "barEditPeriodo" and
            // "barEditPeriodo2", or the captions stop following the selected period.
            if ((sender as BarEditItem).Name == "barEditPeriodo")
            {
                layoutControlGrid1.Text = barEditPeriodo.EditValue.ToString();
            }
            if (p.Name == "barEditPeriodo2")
            {
                layoutControlGrid2.Text = barEditPeriodo2.EditValue.ToString();
            }
        }

        /// <summary>
        /// Redraws the series for the chosen result, then rebuilds the tooltip. Its title is the
        /// option's ToString and its body is the option's ToolTipText.
        /// </summary>
        private void barEditRisultato_EditValueChanged(object sender, EventArgs e)
        {
            (barEditRisultato.EditValue as IResultUIOption).ShowSeries(viewType);
            // A new SuperToolTip is created on every change and replaces the previous one.
            SuperToolTip t = new SuperToolTip();

            SuperToolTipSetupArgs superToolTipSetupArgs = new SuperToolTipSetupArgs();
            superToolTipSetupArgs.Title.Text = (barEditRisultato.EditValue as IResultUIOption).ToString();
            superToolTipSetupArgs.Contents.Text = (barEditRisultato.EditValue as IResultUIOption).ToolTipText;
            t.Setup(superToolTipSetupArgs);
            barEditRisultato.SuperTip = t;
        }

        /// <summary>
        /// The six chart-type buttons share GroupIndex 1, so only one can be down; its Tag, set in
        /// the constructor, gives the view type.
        /// </summary>
        private void ButtonDownChanged(object sender, ItemClickEventArgs e)
        {
            viewType = (ViewType)e.Item.Tag;
            (barEditRisultato.EditValue as IResultUIOption).ShowSeries(viewType);
        }

        /// <summary>
        /// Every one of the twelve data components routes its RefreshCompleted event here. Only the
        /// completion that brings counter to zero triggers the redraw and the re-enabling.
        /// </summary>
        private void StatisticRefreshCompleted(object sender, RefreshCompletedEventArgs e)
        {
            lock (this)
            {
                if (--counter == 0)
                {
                    // Redraws once, after all pending refreshes have finished, rather than after
                    // each partial one.
                    this.chartControl.Refresh();

                    // Enables every item in the bar manager, including any that were not disabled.
                    foreach (BarItem item in barManager.Items)
                        item.Enabled = true;

                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Reacts only to the Ellipsis button; the Combo button keeps the normal drop-down
        /// behaviour.
        /// </summary>
        private void repositoryPeriodo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                // A custom range, when one exists, is always kept at index 0, so only that slot is
                // checked to prefill the dialog.
                if (repositoryPeriodo.Items[0].Value is PeriodoIntervallo)
                {
                    // FromDate and ToDate are read through .Value, so they are nullable on
                    // PeriodoIntervallo.
                    dialogDateRange.FromDate = ((PeriodoIntervallo)repositoryPeriodo.Items[0].Value).FromDate.Value;
                    dialogDateRange.ToDate = ((PeriodoIntervallo)repositoryPeriodo.Items[0].Value).ToDate.Value;
                }

                if (dialogDateRange.ShowDialog(this) == DialogResult.OK)
                {
                    // The first custom range is inserted in front of the fixed periods. For
                    // example, PeriodoAnnoCorrente moves from index 3 to index 4.
                    if (repositoryPeriodo.Items[0].Value is PeriodoIntervallo ==  false)
                    {
                        repositoryPeriodo.BeginUpdate();
                        repositoryPeriodo.Items.Insert(0, new ImageComboBoxItem(new PeriodoIntervallo(dialogDateRange.FromDate, dialogDateRange.ToDate), -1));
                        repositoryPeriodo.EndUpdate();
                    }
                    else
                    {
                        repositoryPeriodo.BeginUpdate();
                        // The old range is replaced rather than added to, so at most one
                        // PeriodoIntervallo stays in the list.
                        repositoryPeriodo.Items.Remove(repositoryPeriodo.Items[0]);
                        repositoryPeriodo.Items.Insert(0, new ImageComboBoxItem(new PeriodoIntervallo(dialogDateRange.FromDate, dialogDateRange.ToDate), -1));
                        repositoryPeriodo.EndUpdate();
                    }
                    
                    // Selecting the new range raises EditValueChanged, which rebuilds the
                    // statistic and updates the grid caption.
                    barEditPeriodo.EditValue = repositoryPeriodo.Items[0].Value;
                }
            }
        }

        /// <summary>
        /// Same flow as repositoryPeriodo_ButtonClick, but applied to the second period. Inserting
        /// at index 0 moves PeriodoNessuno to index 1.
        /// </summary>
        private void repositoryPeriodo2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                if (repositoryPeriodo2.Items[0].Value is PeriodoIntervallo)
                {
                    dialogDateRange.FromDate = ((PeriodoIntervallo)repositoryPeriodo2.Items[0].Value).FromDate.Value;
                    dialogDateRange.ToDate = ((PeriodoIntervallo)repositoryPeriodo2.Items[0].Value).ToDate.Value;
                }

                if (dialogDateRange.ShowDialog(this) == DialogResult.OK)
                {
                    if (repositoryPeriodo2.Items[0].Value is PeriodoIntervallo == false)
                    {
                        repositoryPeriodo2.BeginUpdate();
                        repositoryPeriodo2.Items.Insert(0, new ImageComboBoxItem(new PeriodoIntervallo(dialogDateRange.FromDate, dialogDateRange.ToDate), -1));
                        repositoryPeriodo2.EndUpdate();
                    }
                    else
                    {
                        repositoryPeriodo2.BeginUpdate();
                        repositoryPeriodo2.Items.Remove(repositoryPeriodo2.Items[0]);
                        repositoryPeriodo2.Items.Insert(0, new ImageComboBoxItem(new PeriodoIntervallo(dialogDateRange.FromDate, dialogDateRange.ToDate), -1));
                        repositoryPeriodo2.EndUpdate();
                    }

                    barEditPeriodo2.EditValue = repositoryPeriodo2.Items[0].Value;
                }
            }
        }

        /// <summary>
        /// Builds a landscape print preview of the chart alone, since printableComponentLink is
        /// bound to chartControl in the designer.
        /// </summary>
        private void barButtonAnteprimaStampa_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Check whether the 'DevExpress.XtraPrinting.dll' is loaded
            if (!chartControl.IsPrintingAvailable)
            {
                MessageBox.Show("The 'DevExpress.XtraPrinting.dll' is not found", "Error");
                return;
            }

            // One header slot holds the company name read in the constructor. The footer has three
            // slots, and only the last one carries text.
            string[] sHdr = { nomeAzienda };
            string[] sFtr = { "", "", "LorvaRex" };

            PageHeaderArea pHA = new PageHeaderArea(sHdr, new Font("Tahoma", 12), DevExpress.XtraPrinting.BrickAlignment.Center);
            PageFooterArea pFA = new PageFooterArea(sFtr, new Font("Tahoma", 8), DevExpress.XtraPrinting.BrickAlignment.Near);
            printableComponentLink.PageHeaderFooter = new PageHeaderFooter(pHA, pFA);

            // Customize the printout page layout
            chartControl.OptionsPrint.SizeMode = DevExpress.XtraCharts.Printing.PrintSizeMode.Stretch;
            // The page dialog is turned off, so the preview opens with these settings and the user
            // is not asked for page setup.
            printableComponentLink.Landscape = true;
            printableComponentLink.EnablePageDialog = false;

            // Invoke Print Preview
            printableComponentLink.CreateDocument();
            // CreateDocument runs first so that the preview shows the chart as it is now.
            printableComponentLink.ShowPreview();
        }

        /// <summary>
        /// Changing Top N only re-shows the series with the current view type; no data is reloaded.
        /// </summary>
        private void barEditTopN_EditValueChanged(object sender, EventArgs e)
        {
            (barEditRisultato.EditValue as IResultUIOption).ShowSeries(viewType);
        }

        /// <summary>
        /// Hooked in ThisFormLoad, not in the designer. The items added here are looked up later by
        /// name, so "splitterGrids" and "emptySpaceItemChart" must stay the same in both branches.
        /// </summary>
        private void barButtonShowGrid_DownChanged(object sender, ItemClickEventArgs e)
        {
            // BeginUpdate and EndUpdate group the item changes into one layout pass.
            layoutControl.BeginUpdate();

            if (barButtonShowGrid.Down)
            {
                // New items are created each time the grids are shown, and the hide branch moves
                // them to customization.
                SplitterItem l = new SplitterItem();
                l.Name = "splitterGrids";

                EmptySpaceItem c = new EmptySpaceItem();
                c.Name = "emptySpaceItemChart";

                // An empty item goes to the right of the chart, a splitter goes to its left, and
                // the grids group goes to the right of the splitter.
                layoutControlGroupMain.AddItem(c, layoutControlChart, DevExpress.XtraLayout.Utils.InsertType.Right);
                layoutControlGroupMain.AddItem(l, c, DevExpress.XtraLayout.Utils.InsertType.Left);

                layoutControlGroupGrids.RestoreFromCustomization(l, DevExpress.XtraLayout.Utils.InsertType.Right);

                // Limiting the placeholder to 1 pixel of width keeps it from taking space from the
                // chart and the grids.
                c.SizeConstraintsType = SizeConstraintsType.Custom;
                c.MaxSize = new System.Drawing.Size(1, 0);
            }
            else
            {
                (layoutControl.Items.FindByName("splitterGrids") as SplitterItem).HideToCustomization();
                (layoutControl.Items.FindByName("emptySpaceItemChart") as EmptySpaceItem).HideToCustomization();
                // The grids group is hidden again, as the designer starts it, in HiddenItems.
                layoutControlGroupGrids.HideToCustomization();
            }

            layoutControl.EndUpdate();
        }

        /// <summary>
        /// ParentForm must already be set when Load runs; the closing hook saves the settings
        /// restored below.
        /// </summary>
        private void ThisFormLoad(object sender, EventArgs e)
        {
            this.ParentForm.FormClosing += new FormClosingEventHandler(ParentForm_FormClosing);

            int indexSetting;
            (ctx.GetObject("UserSettingsManager") as UserSettingsManager).GetSetting("AppCurrentLookAndFeel", typeof(IntSetting)).GetValue(out indexSetting);

            // The look-and-feel index is read from settings and converted into a chart appearance
            // and palette.
            SetChartStyle(indexSetting);

            (ctx.GetObject("UserSettingsManager") as UserSettingsManager).GetSetting("DxLayoutControlAndamentoOrdinato", typeof(DxLayoutControlSetting)).GetValue(layoutControl);
            (ctx.GetObject("UserSettingsManager") as UserSettingsManager).GetSetting("DxGridControlViewPeriodo1AndamentoOrdinato", typeof(DxGridControlViewSetting)).GetValue((GridView)this.gridView1);
            (ctx.GetObject("UserSettingsManager") as UserSettingsManager).GetSetting("DxGridControlViewPeriodo2AndamentoOrdinato", typeof(DxGridControlViewSetting)).GetValue((GridView)this.gridView2);

            // The button state comes from the restored layout and is set before the handler is
            // attached, so this assignment cannot run the layout change.
            barButtonShowGrid.Down = !layoutControlGroupGrids.IsHidden;
            barButtonShowGrid.DownChanged += new ItemClickEventHandler(this.barButtonShowGrid_DownChanged);

            decimal setting;
            (ctx.GetObject("UserSettingsManager") as UserSettingsManager).GetSetting("TopNOrdinato", typeof(DecimalSetting)).GetValue(out setting);
            // Replaces the designer default of "20"; the spin editor allows values from 5 to 50.
            barEditTopN.EditValue = setting;

            // Captions shown before any period change come from the ToString of the current
            // Periodo objects.
            layoutControlGrid1.Text = barEditPeriodo.EditValue.ToString();
            layoutControlGrid2.Text = barEditPeriodo2.EditValue.ToString();
        }

        /// <summary>
        /// Saves the grid views, the layout and the Top N value under the same keys that
        /// ThisFormLoad reads, then writes the application settings.
        /// </summary>
        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            (ctx.GetObject("UserSettingsManager") as UserSettingsManager).SetSetting("DxGridControlViewPeriodo1AndamentoOrdinato", gridView1, typeof(DxGridControlViewSetting));
            (ctx.GetObject("UserSettingsManager") as UserSettingsManager).SetSetting("DxGridControlViewPeriodo2AndamentoOrdinato", gridView2, typeof(DxGridControlViewSetting));
            (ctx.GetObject("UserSettingsManager") as UserSettingsManager).SetSetting("DxLayoutControlAndamentoOrdinato", layoutControl, typeof(DxLayoutControlSetting));

            (ctx.GetObject("UserSettingsManager") as UserSettingsManager).SetSetting("TopNOrdinato", barEditTopN.EditValue, typeof(DecimalSetting));
            (ctx.GetObject("UserSettingsManager") as UserSettingsManager).ApplicationSettings.Save();
        }

        /// <summary>
        /// Casts the stored integer to FormSkinStyleIndexSetting; any value not listed falls to the
        /// "Nature Colors" pair.
        /// </summary>
        private void SetChartStyle(int FormLookAndFeel)
        {
            switch ((FormSkinStyleIndexSetting)FormLookAndFeel)
            {
                case FormSkinStyleIndexSetting.KarakterGlassBlue:
                    this.chartControl.AppearanceName = "Light";
                    this.chartControl.PaletteName = "Black and White";
                    break;
                case FormSkinStyleIndexSetting.KarakterGlassGreen:
                    this.chartControl.AppearanceName = "Light";
                    this.chartControl.PaletteName = "Black and White";
                    break;
                case FormSkinStyleIndexSetting.KarakterGlassMulticolor:
                    this.chartControl.AppearanceName = "Light";
                    this.chartControl.PaletteName = "Black and White";
                    break;
                case FormSkinStyleIndexSetting.KarakterViola:
                    this.chartControl.AppearanceName = "Northern Lights";
                    this.chartControl.PaletteName = "Northern Lights";
                    break;
                case FormSkinStyleIndexSetting.Rusty:
                    this.chartControl.AppearanceName = "Pastel Kit";
                    this.chartControl.PaletteName = "Pastel Kit";
                    break;
                case FormSkinStyleIndexSetting.RebeccaPurple:
                    this.chartControl.AppearanceName = "Northern Lights";
                    this.chartControl.PaletteName = "Paper";
                    break;
                case FormSkinStyleIndexSetting.OfficeGlassPurple:
                    this.chartControl.AppearanceName = "Northern Lights";
                    this.chartControl.PaletteName = "Pastel Kit";
                    break;
                case FormSkinStyleIndexSetting.OfficeGlassOrange:
                    this.chartControl.AppearanceName = "Northern Lights";
                    this.chartControl.PaletteName = "Northern Lights";
                    break;
                case FormSkinStyleIndexSetting.OfficeGlassCyan:
                    this.chartControl.AppearanceName = "Northern Lights";
                    this.chartControl.PaletteName = "Chameleon";
                    break;
                case FormSkinStyleIndexSetting.DevExpressStyle:
                    this.chartControl.AppearanceName = "Dark";
                    this.chartControl.PaletteName = "Black and White";
                    break;
                case FormSkinStyleIndexSetting.GopeGreen:
                    this.chartControl.AppearanceName = "Northern Lights";
                    this.chartControl.PaletteName = "Chameleon";
                    break;
                case FormSkinStyleIndexSetting.Valentine:
                    this.chartControl.AppearanceName = "Light";
                    this.chartControl.PaletteName = "Black and White";
                    break;
                case FormSkinStyleIndexSetting.Office2010_Black:
                    this.chartControl.AppearanceName = "Light";
                    this.chartControl.PaletteName = "Grayscale";
                    break;
                default:
                    this.chartControl.AppearanceName = "Nature Colors";
                    this.chartControl.PaletteName = "Nature Colors";
                    break;
            }
        }

        /// <summary>
        /// Besides repainting, Refresh rebuilds the statistic and reapplies the chart style, so a
        /// change of look and feel shows up without reloading the control.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            // Runs before the style is set, so data loading begins first.
            SafeBuildStatistic();

            // Cambio dello stile del grafico in base a quello utilizzato richiedendo L'UserSettingsManager
            int setting;
            (ctx.GetObject("UserSettingsManager") as UserSettingsManager).GetSetting("AppCurrentLookAndFeel", typeof(IntSetting)).GetValue(out setting);
            SetChartStyle(setting);
        }

        #endregion

        private void barButtonRileggiDati_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Calls the overridden Refresh above, which reloads the data and reapplies the chart
            // style.
            Refresh();
        }
    }
}
