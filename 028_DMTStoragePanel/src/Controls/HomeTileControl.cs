/*
 * Builds a home panel with two rows of month tiles, one for accounting documents and one for sales
 * documents, where each tile sums up document activity counts for one month. InitTile runs on Load
 * and on ReloadData. It opens a StorageDbContext, reads the branch ids of the current firm, and
 * has the two Load methods query DMS_Documenti, group the rows by planning month and add empty
 * months, all before the context is disposed. InitContabili and InitVendite then turn those lists
 * into tiles and keep the current month's tile for SetSelected. Double-clicking a tile raises
 * TitleDoubleClicked with the tile's month and the row it belongs to.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DMTStoragePanel.Model;
using System.Linq;

namespace DMTStoragePanel.Controls
{
    public partial class HomeTileControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Tile for today's month in the accounting row. InitContabili stores it here, but the tile
        /// control only gets it when SetSelected is called.
        /// </summary>
        TileItem selectedContabili;
        /// <summary>
        /// Tile for today's month in the sales row, stored by InitVendite and applied by
        /// SetSelected.
        /// </summary>
        TileItem selectedVendite;

        /// <summary>
        /// Raised through OnTitleDoubleClicked when any tile is double-clicked. The args carry the
        /// first day of the tile's month and true when the tile is in the sales group.
        /// </summary>
        public event EventHandler<TileDoubleClickArgs> TitleDoubleClicked;

        public HomeTileControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds both rows from the database. InitTile clears the groups first, so a reload
        /// replaces the tiles instead of adding more. Call SetSelected afterwards to highlight the
        /// new current-month tiles.
        /// </summary>
        public void ReloadData()
        {
            InitTile();
        }

        private void HomeTileControl_Load(object sender, EventArgs e)
        {
            // The designer also raises Load, and this check keeps it from opening a database
            // context at design time.
            if (!this.DesignMode)
                InitTile();
        }


        private void InitTile()
        {
            tileGroupContabili.Items.Clear();
            tileGroupVendite.Items.Clear();

            // First day of the current month, the base for both range limits.
            DateTime dtA = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);

            // Subtracting 11 plus the current month always lands on January of the previous year.
            // In month 3 the offset is 14 months back from month 3, which gives January of last
            // year.
            DateTime dtInizio = dtA.AddMonths(-(11 + DateTime.Today.Month));
            // Exclusive end: the first day of the month after next, so next month is still
            // covered. In month 3 the range runs from January of last year to the end of April, 16
            // months.
            DateTime dtFine = dtA.AddMonths(2);

            List<int> filiali;
            List<ReportAttivita> contabili;
            List<ReportAttivita> vendite;

            // All database reads happen inside this block. Both Load methods return lists built
            // with ToList, so the lists stay usable after the context is disposed.
            using (StorageDbContext context = new StorageDbContext(DMTApplicationGlobals.Instance.ConnectionString))
            {
                // Branch ids of the current firm. Both document queries only keep documents whose
                // IDFiliale is in this list.
                filiali = context.SelectIDFilialiByIDAzienda(DMTApplicationGlobals.Instance.RegistryInfo.IDFirm);

                contabili = LoadDocumentiContabili(dtInizio, dtFine, context, filiali);

                vendite = LoadDocumentiVendite(dtInizio, dtFine, context, filiali);
            }

            // The accounting row is built before the sales row, and each method sets only its own
            // remembered tile.
            InitContabili(contabili);
            InitVendite(vendite);
        }

        /// <summary>
        /// Adds one tile per entry in list order, which is chronological. The first element is the
        /// month text, followed by one line for each counter above zero, in the fixed order below.
        /// </summary>
        private void InitVendite(List<ReportAttivita> vendite)
        {
            int i = 0;
            foreach (ReportAttivita item in vendite)
            {
                TileItem tItem = CreaTileItem(ref i, item);
                tileGroupVendite.Items.Add(tItem);
                tItem.Elements.Add(CreaMeseElement(item.Descrizione));
                if (item.AttivitaProgrammate > 0)
                    CreaElementoDescrizione("Attività programmate: " + item.AttivitaProgrammate.ToString("N0"), tItem);
                if (item.AttivitaEseguite > 0)
                    CreaElementoDescrizione("Attività eseguite: " + item.AttivitaEseguite.ToString("N0"), tItem);
                if (item.AttivitaInterrotte > 0)
                    CreaElementoDescrizione("Attività interrotte: " + item.AttivitaInterrotte.ToString("N0"), tItem);
                if (item.AttivitaConErrore > 0)
                    CreaElementoDescrizione("Attività con errore: " + item.AttivitaConErrore.ToString("N0"), tItem);
                if (item.DocumentiArchiviati > 0)
                    CreaElementoDescrizione("Archiviati: " + item.DocumentiArchiviati.ToString("N0"), tItem);
                if (item.DocumentiNonArchiviati > 0)
                    CreaElementoDescrizione("Non archiviati: " + item.DocumentiNonArchiviati.ToString("N0"), tItem);

                // A count of 1 means only the month heading was added, so every counter was zero.
                // Such months are shown light grey.
                if (tItem.Elements.Count == 1)
                {
                    tItem.AppearanceItem.Normal.BackColor = Color.LightGray;
                    tItem.AppearanceItem.Normal.BorderColor = Color.LightGray;
                }

                // Today's month overrides the grey: dark grey when it has no counters, an orange
                // gradient otherwise. The tile is kept so SetSelected can select it.
                if (item.Mese == DateTime.Today.Month && item.Anno == DateTime.Today.Year)
                {
                    if (tItem.Elements.Count == 1)
                    {
                        tItem.AppearanceItem.Normal.BackColor = Color.DarkGray;
                        tItem.AppearanceItem.Normal.BorderColor = Color.DarkGray;
                    }
                    else
                    {
                        tItem.AppearanceItem.Normal.BackColor = Color.Orange;
                        tItem.AppearanceItem.Normal.BackColor2 = Color.DarkOrange;
                        tItem.AppearanceItem.Normal.BorderColor = Color.DarkOrange;
                    }
                    selectedVendite = tItem;
                }

            }
        }

        /// <summary>
        /// Works like InitVendite but has no "non archived" line and uses a different label for
        /// archived documents.
        /// </summary>
        private void InitContabili(List<ReportAttivita> contabili)
        {
            int i = 0;
            foreach (ReportAttivita item in contabili)
            {
                TileItem tItem = CreaTileItem(ref i, item);
                tileGroupContabili.Items.Add(tItem);
                tItem.Elements.Add(CreaMeseElement(item.Descrizione));
                if (item.AttivitaProgrammate > 0)
                    CreaElementoDescrizione("Attività programmate: " + item.AttivitaProgrammate.ToString("N0"), tItem);
                if (item.AttivitaEseguite > 0)
                    CreaElementoDescrizione("Attività eseguite: " + item.AttivitaEseguite.ToString("N0"), tItem);
                if (item.AttivitaInterrotte > 0)
                    CreaElementoDescrizione("Attività interrotte: " + item.AttivitaInterrotte.ToString("N0"), tItem);
                if (item.AttivitaConErrore > 0)
                    CreaElementoDescrizione("Attività con errore: " + item.AttivitaConErrore.ToString("N0"), tItem);
                if (item.DocumentiArchiviati > 0)
                    CreaElementoDescrizione("Documenti archiviati: " + item.DocumentiArchiviati.ToString("N0"), tItem);

                if (tItem.Elements.Count == 1)
                {
                    tItem.AppearanceItem.Normal.BackColor = Color.LightGray;
                    tItem.AppearanceItem.Normal.BorderColor = Color.LightGray;
                }

                if (item.Mese == DateTime.Today.Month && item.Anno == DateTime.Today.Year)
                {
                    if (tItem.Elements.Count == 1)
                    {
                        tItem.AppearanceItem.Normal.BackColor = Color.DarkGray;
                        tItem.AppearanceItem.Normal.BorderColor = Color.DarkGray;
                    }
                    else
                    {
                        tItem.AppearanceItem.Normal.BackColor = Color.Orange;
                        tItem.AppearanceItem.Normal.BackColor2 = Color.DarkOrange;
                        tItem.AppearanceItem.Normal.BorderColor = Color.DarkOrange;
                    }
                    selectedContabili = tItem;
                }

            }
        }

        /// <summary>
        /// Makes the tiles kept by the last InitTile the selected item of each tile control. Before
        /// any load both fields are null.
        /// </summary>
        public void SetSelected()
        {
            tileControlContabili.SelectedItem = selectedContabili;
            tileControlVendite.SelectedItem = selectedVendite;
        }

        /// <summary>
        /// countItem is incremented through the reference, so tiles in one row get consecutive ids
        /// from 0 in creation order. Each Init method starts its own counter. Tag holds the first
        /// day of the entry's month, which the double-click handler reads back.
        /// </summary>
        private TileItem CreaTileItem(ref int countItem, ReportAttivita item)
        {
            TileItem tItem = new TileItem();
            tItem.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            tItem.ItemSize = TileItemSize.Large;
            tItem.Id = countItem++;
            tItem.Name = item.Descrizione.Trim(' ');
            tItem.EnableItemDoubleClickEvent = DefaultBoolean.True;
            tItem.ItemDoubleClick += TileItem_ItemDoubleClick;
            tItem.Tag = new DateTime(item.Anno, item.Mese, 1);
            return tItem;
        }

        private void TileItem_ItemDoubleClick(object sender, TileItemEventArgs e)
        {
            // The row is decided by group membership: any tile not in the sales group is reported
            // as accounting.
            bool isVendite = (e.Item.Group == tileGroupVendite);
            OnTitleDoubleClicked(sender, new TileDoubleClickArgs(Convert.ToDateTime(e.Item.Tag), isVendite));
        }

        private void OnTitleDoubleClicked(object sender, TileDoubleClickArgs args)
        {
            if (TitleDoubleClicked != null)
                TitleDoubleClicked(sender, args);
        }

        /// <summary>
        /// Creates a 10 pt counter line and places it under the elements already in the tile via
        /// GetY. It also adds the line to the tile itself, so callers ignore the return value.
        /// </summary>
        private TileItemElement CreaElementoDescrizione(string descrizione, TileItem tItem)
        {
            TileItemElement toRet = new TileItemElement();
            toRet.Appearance.Hovered.Font = new Font("Segoe UI", 10);
            toRet.Appearance.Hovered.Options.UseFont = true;
            toRet.Appearance.Hovered.Options.UseTextOptions = true;
            toRet.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            toRet.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            toRet.Appearance.Normal.Font = new Font("Segoe UI", 10);
            toRet.Appearance.Normal.Options.UseFont = true;
            toRet.Appearance.Normal.Options.UseTextOptions = true;
            toRet.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            toRet.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            toRet.Appearance.Selected.Font = new Font("Segoe UI", 10);
            toRet.Appearance.Selected.Options.UseFont = true;
            toRet.Appearance.Selected.Options.UseTextOptions = true;
            toRet.Appearance.Selected.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            toRet.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            toRet.MaxWidth = 0;
            toRet.Text = descrizione;
            toRet.TextAlignment = TileItemContentAlignment.Manual;
            // GetY runs before the Add below, so the position depends only on the elements added
            // so far.
            toRet.TextLocation = new Point(4, GetY(tItem));
            tItem.Elements.Add(toRet);
            return toRet;
        }

        /// <summary>
        /// Creates the larger month heading at the tile's top left, (4, 0). Unlike the counter
        /// lines it is not added here; the caller adds it.
        /// </summary>
        private TileItemElement CreaMeseElement(string mese)
        {
            return new TileItemElement()
            {
                Appearance = {
                    Hovered = {
                        Font = new Font("Segoe UI Light", 19),
                        Options = { UseFont = true, UseTextOptions = true }, TextOptions= { Trimming = DevExpress.Utils.Trimming.EllipsisCharacter, WordWrap= DevExpress.Utils.WordWrap.Wrap } },
                    Normal = {
                        Font = new Font("Segoe UI Light", 19),
                        Options = { UseFont = true, UseTextOptions = true }, TextOptions= { Trimming = DevExpress.Utils.Trimming.EllipsisCharacter, WordWrap= DevExpress.Utils.WordWrap.Wrap } },
                    Selected = {
                        Font = new Font("Segoe UI Light", 19),
                        Options = { UseFont = true, UseTextOptions = true }, TextOptions= { Trimming = DevExpress.Utils.Trimming.EllipsisCharacter, WordWrap= DevExpress.Utils.WordWrap.Wrap } } },
                Text = mese,
                TextLocation = new Point(4, 0),
            };
        }

        /// <summary>
        /// Vertical position of the next counter line. With only the heading present (count 1) it
        /// is 15 + 2*25 = 65, the next is 90, and each line sits 25 px below the previous one.
        /// </summary>
        private int GetY(TileItem tItem)
        {
            return (15 + (tItem.Elements.Count + 1) * 25);
        }


        /// <summary>
        /// Selects documents of the given branches whose object type is in the list below and whose
        /// planning date falls in [leftDt, rightDt). It groups them by planning year and month into
        /// one ReportAttivita each, then adds zero entries for months without documents.
        /// </summary>
        private List<ReportAttivita> LoadDocumentiContabili(DateTime leftDt, DateTime rightDt, StorageDbContext context, List<int> idFiliali)
        {
            List<int> tipoOggettoContabili = new List<int>()
            {
                87,
                136,
                140,
                141,
                137,
                153
            };

            // Half-open interval: a document planned exactly at rightDt is left out, so the range
            // ends with the last day of the month before rightDt's month.
            var docs = context.DMS_Documenti.Where(d => idFiliali.Contains(d.IDFiliale)
                && tipoOggettoContabili.Contains(d.IDTipoOggetto.Value)
                && d.DataPianificazione != null
                && d.DataPianificazione >= leftDt && d.DataPianificazione < rightDt);

            // Status rules per month: at most 2 counts as programmed, above 2 as executed, 12 as
            // interrupted, 0 as error and 8 as archived. The counts are taken by the query
            // provider when ToList runs.
            var docsRaggruppati = docs.GroupBy(d => new { Month = d.DataPianificazione.Value.Month, Year = d.DataPianificazione.Value.Year })
                .Select(g => new ReportAttivita
                {
                    Mese = g.FirstOrDefault().DataPianificazione.Value.Month,
                    Anno = g.FirstOrDefault().DataPianificazione.Value.Year,
                    AttivitaProgrammate = g.Where(dd => dd.Stato.Value <= 2).Count(),
                    AttivitaInterrotte = g.Where(dd => dd.Stato.Value == 12).Count(),
                    AttivitaEseguite = g.Where(dd => dd.Stato.Value > 2).Count(),
                    AttivitaConErrore = g.Where(dd => dd.Stato.Value == 0).Count(),
                    DocumentiArchiviati = g.Where(dd => dd.Stato == 8).Count(),
                }).ToList();

            // Counts the months from leftDt's month up to, but not including, rightDt's month. In the
            // March 2024 example: (2024-2023)*12 + 5 - 1 = 16. In December 2024 the range starts in
            // January 2023 and ends before February 2025: 2*12 + 2 - 1 = 25.
            int numberDay = (((rightDt.Year - leftDt.Year) * 12) + rightDt.Month - leftDt.Month);

            // Every month in the range that has no grouped entry gets a zero entry. This gives the
            // row one tile per month, including the current month.
            for (int i = 0; i < numberDay; i++)
            {
                DateTime dtCorrente = leftDt.AddMonths(i);
                if (docsRaggruppati.Where(d => d.Mese == dtCorrente.Month && d.Anno == dtCorrente.Year).Count() == 0)
                {
                    docsRaggruppati.Add(new ReportAttivita() { Mese = dtCorrente.Month, Anno = dtCorrente.Year, AttivitaEseguite = 0, AttivitaProgrammate = 0, DocumentiArchiviati = 0, AttivitaInterrotte = 0 });
                }
            }

            // The zero entries are appended at the end, so sorting by year and then month puts the
            // list back in chronological order for tile creation.
            return docsRaggruppati.OrderBy(d => d.Anno).ThenBy(d => d.Mese).ToList();
        }

        /// <summary>
        /// Same selection, grouping and zero-filling as LoadDocumentiContabili, with a different
        /// object-type list. The error count covers more statuses, and a per-month count of
        /// non-archived documents is added.
        /// </summary>
        private List<ReportAttivita> LoadDocumentiVendite(DateTime leftDt, DateTime rightDt, StorageDbContext context, List<int> idFiliali)
        {
            List<int> tipoOggettoVendite = new List<int>()
            {
                189,
                171,
                2,
                114,
                339,
                4,
                127,
                107,
                11,
                6
            };

            var docs = context.DMS_Documenti.Where(d => idFiliali.Contains(d.IDFiliale)
                && tipoOggettoVendite.Contains(d.IDTipoOggetto.Value)
                && d.DataPianificazione != null
                && d.DataPianificazione >= leftDt && d.DataPianificazione < rightDt);

            // Here the error count includes statuses 0, 4, 6, 9 and 11, not only 0. The other
            // counters use the same rules as the accounting query.
            var docsRaggruppati = docs.GroupBy(d => new { Month = d.DataPianificazione.Value.Month, Year = d.DataPianificazione.Value.Year })
                .Select(g => new ReportAttivita
                {
                    Mese = g.FirstOrDefault().DataPianificazione.Value.Month,
                    Anno = g.FirstOrDefault().DataPianificazione.Value.Year,
                    AttivitaProgrammate = g.Where(dd => dd.Stato.Value <= 2).Count(),
                    AttivitaInterrotte = g.Where(dd => dd.Stato.Value == 12).Count(),
                    AttivitaEseguite = g.Where(dd => dd.Stato.Value > 2).Count(),
                    AttivitaConErrore = g.Where(dd => dd.Stato.Value == 0
                        || dd.Stato.Value == 4
                        || dd.Stato.Value == 6
                        || dd.Stato.Value == 9
                        || dd.Stato.Value == 11).Count(),
                    DocumentiArchiviati = g.Where(dd => dd.Stato == 8).Count(),
                }).ToList();

            // Same month count as in LoadDocumentiContabili, so both rows cover the same months
            // and get the same number of tiles.
            int numberDay = (((rightDt.Year - leftDt.Year) * 12) + rightDt.Month - leftDt.Month);

            for (int i = 0; i < numberDay; i++)
            {
                DateTime dtCorrente = leftDt.AddMonths(i);
                if (docsRaggruppati.Where(d => d.Mese == dtCorrente.Month && d.Anno == dtCorrente.Year).Count() == 0)
                {
                    docsRaggruppati.Add(new ReportAttivita() { Mese = dtCorrente.Month, Anno = dtCorrente.Year, AttivitaEseguite = 0, AttivitaProgrammate = 0, DocumentiArchiviati = 0, DocumentiNonArchiviati = 0, AttivitaInterrotte = 0 });
                }
            }

            // The non-archived counts come from a separate call keyed on the firm id, not the
            // branch list, over the same range. Each result is matched to a month by its emission
            // year and month, and results with no matching month are skipped.
            var numeroNonArchiviati = context.SelectNumeroDocumentiNonArchiviati(DMTApplicationGlobals.Instance.RegistryInfo.IDFirm, leftDt, rightDt);
            foreach (var item in numeroNonArchiviati)
            {
                var rep = docsRaggruppati.Where(d => d.Anno == item.AnnoEmissione && d.Mese == item.MeseEmissione).FirstOrDefault();
                if (rep != null)
                {
                    rep.DocumentiNonArchiviati = item.NumeroDocumenti;
                }
            }

            // Sorted again because the zero-filled months were appended after the grouped ones.
            return docsRaggruppati.OrderBy(d => d.Anno).ThenBy(d => d.Mese).ToList();

        }
    }
}
