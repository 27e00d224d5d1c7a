/*
 * Lists archiving activities (AttivitaArchiviazione) read through a StorageDbContext and lets the
 * user act on the focused one. Two binding sources, one for accounting documents and one for sales
 * documents, hold the activity lists; ShowDocumentiContabili or ShowDocumentiVendita puts one of
 * them behind the summary grid and the footer grids. Focus changes in the summary grid raise
 * RowActivitySelected, and they show or hide the linked-document tab. When a binding source's
 * current item changes, log and linked-document queries are attached lazily to that item. The
 * long-lived _DBContext serves reads, while the commands that write (run now, stop) open their own
 * short-lived context.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Diagnostics;

using System.IO;
using System.Windows.Forms;
using System.Linq;
using System.Xml;
using DMTStoragePanel.Properties;

namespace DMTStoragePanel.Controls
{
    public partial class RiepilogoGeneraleControl: DevExpress.XtraEditors.XtraUserControl
    {
        #region Events
        /// <summary>
        /// Carries whether an activity row is available and its execution state. It is raised on
        /// every focus change in the summary grid and whenever a data set is shown, so a host can
        /// enable or disable its commands to match.
        /// </summary>
        public event EventHandler<RowActivitySelectedArgs> RowActivitySelected;
        #endregion events

        #region Fields
        /// <summary>
        /// Created only at run time by the constructor and kept for the control's lifetime. Every
        /// read query and every lazily attached log query goes through it; it stays null inside the
        /// designer.
        /// </summary>
        private Model.StorageDbContext _DBContext;
        #endregion Fields

        /// <summary>
        /// Order matters here. Images are appended to the image collections one by one, and each
        /// combo item below refers to an image by its position, so adding or removing an AddImage
        /// line shifts the meaning of every later index.
        /// </summary>
        public RiepilogoGeneraleControl()
        {
            InitializeComponent();

            if (!this.IsInDesignMode())
            {
                // Skipped in design mode, where the application globals and the connection string
                // are not available to the designer.
                _DBContext = new Model.StorageDbContext(DMTApplicationGlobals.Instance.ConnectionString);

                // Carico i dati
                ReloadData();
                // DataMember makes these grids show the Logs and DocumentiCollegati members of the
                // current item of whatever binding source later becomes their DataSource, not the
                // list itself.
                gridControlLog.DataMember = "Logs";
                gridControlListaDocumenti.DataMember = "DocumentiCollegati";
            }

            // Starts on the history tab at index 0, overriding the designer's selection of index
            // 1.
            tabbedControlGroupFooter.SelectedTabPageIndex = 0;

            // Index n here is image n of the TipoOggetto combo. IDI_REGISTRI_IVA is added at both
            // 1 and 4, so the purchase and sales VAT registers show the same icon through separate
            // indexes.
            imageCollectionTipoOggetto.AddImage(Functions.GetIcon16x16("IDI_GIORNALE_CONTABILITA").ToBitmap());
            imageCollectionTipoOggetto.AddImage(Functions.GetIcon16x16("IDI_REGISTRI_IVA").ToBitmap());
            imageCollectionTipoOggetto.AddImage(Functions.GetIcon16x16("IDI_CONTABILIZZA_CORRISPETTIVI").ToBitmap());
            imageCollectionTipoOggetto.AddImage(Functions.GetIcon16x16("IDI_CONTABILIZZA_CORRISPETTIVI_VENTILARE").ToBitmap());
            imageCollectionTipoOggetto.AddImage(Functions.GetIcon16x16("IDI_REGISTRI_IVA").ToBitmap());            
            imageCollectionTipoOggetto.AddImage(Functions.GetIcon16x16("IDI_BENI_STRUMENTALI").ToBitmap());            
            imageCollectionTipoOggetto.AddImage(Functions.GetIcon16x16("IDI_MASTRINI_PRINT").ToBitmap());
            imageCollectionTipoOggetto.AddImage(Functions.GetIcon16x16("IDI_ACT_FATTURA_ACCOMPAGNATORIA").ToBitmap());
            imageCollectionTipoOggetto.AddImage(Functions.GetIcon16x16("IDI_ACT_FATTURA_DIFFERITA").ToBitmap());
            imageCollectionTipoOggetto.AddImage(Functions.GetIcon16x16("IDI_ACT_FATTURA_IMMEDIATA").ToBitmap());
            imageCollectionTipoOggetto.AddImage(Functions.GetIcon16x16("IDI_ACT_NOTA_CREDITO").ToBitmap());
            imageCollectionTipoOggetto.AddImage(Functions.GetIcon16x16("IDI_ACT_RICEVUTA_FISCALE").ToBitmap());
            imageCollectionTipoOggetto.AddImage(Functions.GetIcon16x16("IDI_ACT_BOLLA").ToBitmap());
            imageCollectionTipoOggetto.AddImage(Functions.GetIcon16x16("IDI_ACT_BOLLA_LAVORAZIONE").ToBitmap());
            imageCollectionTipoOggetto.AddImage(Functions.GetIcon16x16("IDI_ACT_FATTURA_ACCONTO").ToBitmap());


            // Positions 0 to 12 line up with the items of both Stato combos. pianificato_16 sits
            // at 1 and 2 (Pianificato and Schedulato), and non_stampato_16 sits at 4 and 6 (Non
            // stampato and Non salvato).
            imageCollectionStato.AddImage(Resources.ERRORE_16);
            imageCollectionStato.AddImage(Resources.pianificato_16);
            imageCollectionStato.AddImage(Resources.pianificato_16);
            imageCollectionStato.AddImage(Resources.stampato_16);
            imageCollectionStato.AddImage(Resources.non_stampato_16);
            imageCollectionStato.AddImage(Resources.salvato_16);
            imageCollectionStato.AddImage(Resources.non_stampato_16);
            imageCollectionStato.AddImage(Resources.modificato_16);
            imageCollectionStato.AddImage(Resources.archiviato_16);
            imageCollectionStato.AddImage(Resources.non_archiviato_16);
            imageCollectionStato.AddImage(Resources.firmato_16);
            imageCollectionStato.AddImage(Resources.non_firmato_16);
            imageCollectionStato.AddImage(Resources.stop_16);

            // Positions 0, 1 and 2 are the images for log types 1, 2 and 3 in the combos below.
            imageCollectionLogType.AddImage(Resources.INFO_16);
            imageCollectionLogType.AddImage(Resources.ERRORE_16);
            imageCollectionLogType.AddImage(Resources.alert_16);


            // Imposto le collection da usare
            repositoryItemImageComboBoxLogType.SmallImages = imageCollectionLogType;
            // Log types 1, 2 and 3 map to images 0, 1 and 2. The values are boxed as short, so a
            // Tipo cell matches an item only when it holds a value of that type.
            repositoryItemImageComboBoxLogType.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Informazione", (short)1, 0),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Errore", (short)2, 1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Avviso", (short)3, 2)});
            
            // Repeats the same type-to-image mapping for the single document's history grid,
            // sharing the same image collection.
            repositoryItemImageComboBoxLogTypeLog.SmallImages = imageCollectionLogType;
            repositoryItemImageComboBoxLogTypeLog.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Informazione", (short)1, 0),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Errore", (short)2, 1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Avviso", (short)3, 2)});

            // Schedulato and Pianificato both display the caption "Pianificato" and differ only in
            // their image index, 2 and 1.
            repositoryItemImageComboBoxStato.SmallImages = imageCollectionStato;
            repositoryItemImageComboBoxStato.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Errore", TipoStato.Errore, 0),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Pianificato", TipoStato.Pianificato, 1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Pianificato", TipoStato.Schedulato, 2),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Stampato", TipoStato.Stampato, 3),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non stampato", TipoStato.NonStampato, 4),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Salvato", TipoStato.Salvato, 5),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non salvato", TipoStato.NonSalvato, 6),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Modificato", TipoStato.Modificato, 7),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Archiviato", TipoStato.Archiviato, 8),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non archiviato", TipoStato.NonArchiviato, 9),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Firmato", TipoStato.Firmato, 10),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non firmato", TipoStato.NonFirmato, 11),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Interrotto", TipoStato.Interrotto, 12)
            });

            // Uses the same items as the summary grid's Esito column, so a state looks the same in
            // both grids.
            repositoryItemImageComboBoxEleStato.SmallImages = imageCollectionStato;
            repositoryItemImageComboBoxEleStato.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Errore", TipoStato.Errore, 0),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Pianificato", TipoStato.Pianificato, 1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Pianificato", TipoStato.Schedulato, 2),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Stampato", TipoStato.Stampato, 3),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non stampato", TipoStato.NonStampato, 4),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Salvato", TipoStato.Salvato, 5),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non salvato", TipoStato.NonSalvato, 6),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Modificato", TipoStato.Modificato, 7),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Archiviato", TipoStato.Archiviato, 8),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non archiviato", TipoStato.NonArchiviato, 9),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Firmato", TipoStato.Firmato, 10),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non firmato", TipoStato.NonFirmato, 11),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Interrotto", TipoStato.Interrotto, 12)
            });

            // This combo reads LargeImages, unlike the others, which read SmallImages. Index 5 is
            // never referenced. FatturaFiscale and FatturaImmediata share 9, the transport
            // document and the transfer between warehouses share 12, and FatturaDiAcconto uses 14,
            // the last icon added.
            repositoryItemImageComboBoxTipoOggetto.LargeImages = imageCollectionTipoOggetto;
            repositoryItemImageComboBoxTipoOggetto.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Giornale di contabilità", TipoOggetto.GiornaleDiContabilità, 0),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Registro IVA acquisti", TipoOggetto.RegistroIvaAcquisti, 1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Registro IVA corrispettivi", TipoOggetto.RegistroIvaCorrispettivi, 2),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Registro IVA corrispettivi da ventilare", TipoOggetto.RegistroIvaCorrispettiviDaVentilare, 3),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Registro IVA vendite", TipoOggetto.RegistroIvaVendite, 4),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Stampa mastrini", TipoOggetto.StampaMastrini, 6),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Fattura accompagnatoria", TipoOggetto.FatturaAccompagnatoria, 7),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Fattura differita", TipoOggetto.FatturaDifferita, 8),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Fattura fiscale", TipoOggetto.FatturaFiscale, 9),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Fattura immediata", TipoOggetto.FatturaImmediata, 9),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Fattura di acconto", TipoOggetto.FatturaDiAcconto, 14),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Nota di credito", TipoOggetto.NotaDiCredito, 10),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Ricevuta fiscale", TipoOggetto.RicevutaFiscale, 11),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Documento di trasporto", TipoOggetto.DocumentoDiTrasporto, 12),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("D.d.t. tra magazzini", TipoOggetto.DdtTraMagazzini, 12),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("D.d.t in conto visione", TipoOggetto.DdtInContoVisione, 13)});

            // No images are set here. Indexes 0 to 3 point into imageCollectionStatoEsecuzione,
            // whose order is fixed by the designer's InsertImage calls.
            repositoryItemImageComboBoxStatoEsecuzione.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[]
            {
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non eseguito", Model.TipoStatoAttivita.NonEseguito, 0),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Eseguito", Model.TipoStatoAttivita.Eseguito, 1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("In esecuzione", Model.TipoStatoAttivita.InEsecuzione, 2),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Interrotto", Model.TipoStatoAttivita.Interrotto, 3)
            });
        }

        /// <summary>
        /// The filter is applied last. Both the visibility call and ShowDocumentiVendita clear the
        /// summary grid's column filters, so a filter set earlier would be wiped.
        /// </summary>
        internal void ShowDocumentiVenditaFiltratiPerData(DateTime filtroData)
        {
            this.ImpostaVisibilitaFiltri(true);
            
            this.ShowDocumentiVendita();

            this.ImpostaFiltroData(filtroData);

        }

        /// <summary>
        /// Keeps rows whose DataPianificazione falls in [filtroData, filtroData + days in
        /// filtroData's month). The window counts from filtroData itself, not from the start of the
        /// month: day 15 of a 31-day month adds 31 days, ending (exclusive) on day 15 of the next
        /// month.
        /// </summary>
        private void ImpostaFiltroData(DateTime filtroData)
        {
            var filtro = new DevExpress.Data.Filtering.GroupOperator(DevExpress.Data.Filtering.GroupOperatorType.And, new[] {
                       new DevExpress.Data.Filtering.BinaryOperator("DataPianificazione", filtroData,DevExpress.Data.Filtering.BinaryOperatorType.GreaterOrEqual),
                       new DevExpress.Data.Filtering.BinaryOperator("DataPianificazione",filtroData.AddDays(DateTime.DaysInMonth(filtroData.Year,filtroData.Month)),DevExpress.Data.Filtering.BinaryOperatorType.Less)
                });

            // Setting FilterInfo replaces any earlier filter on this column, so calling this again
            // does not stack conditions.
            this.colDataPianificazione.FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(filtro);
        }

        /// <summary>
        /// Same sequence as the sales variant: show the filter UI, switch data, then apply the
        /// month filter.
        /// </summary>
        internal void ShowDocumentiContabiliFiltratiPerData(DateTime filtroData)
        {
            this.ImpostaVisibilitaFiltri(true);

            this.ShowDocumentiContabili();

            this.ImpostaFiltroData(filtroData);

        }

        /// <summary>
        /// Load runs after the constructor, so the filter rows and find panel start hidden even
        /// though the designer turns them on.
        /// </summary>
        private void RiepilogoGeneraleControl_Load(object sender, EventArgs e)
        {
            labelControlTitle.Text = String.Format(DMTStoragePanel.Properties.Resources.AttivitaArchiviazione, "Riepilogo generale");
            this.ImpostaVisibilitaFiltri(false);
        }

        /// <summary>
        /// A null row hides the linked-document tab and reports no selection. Otherwise it reports
        /// the row's state and shows the linked-document tab only for Capogruppo activities.
        /// </summary>
        private void gridViewRiepilogo_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            if (e.Row == null)
            {
                layoutControlGroupElencoDocumenti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.OnRowActivitySelected(this, new RowActivitySelectedArgs(false, Model.TipoStatoAttivita.NonDefinito));
            }
            else
            {
                this.OnRowActivitySelected(this, new RowActivitySelectedArgs(true, (e.Row as Model.AttivitaArchiviazione).StatoAttivita));

                var attivita = e.Row as Model.AttivitaArchiviazione;
                if (attivita.Capogruppo)
                {
                    layoutControlGroupElencoDocumenti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    // Runs two count queries on _DBContext, filtered by firm and document id, each
                    // time the focus moves to a Capogruppo row. The counts are written into the
                    // tab caption.
                    layoutControlGroupElencoDocumenti.Text = String.Format("Lista dei documenti - Archiviati ({0}) - Non archiviati ({1})", _DBContext.CountArchiviatiByIDDocumentoCapogruppo(DMTApplicationGlobals.Instance.RegistryInfo.IDFirm, attivita.IDDocumento), _DBContext.CountConErroriByIDDocumentoCapogruppoDiverso(DMTApplicationGlobals.Instance.RegistryInfo.IDFirm, attivita.IDDocumento));
                }
                else
                {
                    layoutControlGroupElencoDocumenti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
        }

        /// <summary>
        /// Negative handles cover both "no row" and special rows such as the auto-filter row, so
        /// those return null rather than an object.
        /// </summary>
        internal Model.AttivitaArchiviazione GetAttivitaSelezionata()
        {
            if (gridViewRiepilogo.FocusedRowHandle < 0)
            {
                return null;
            }
            return gridViewRiepilogo.GetFocusedRow() as Model.AttivitaArchiviazione;
        }

        private void OnRowActivitySelected(object sender, RowActivitySelectedArgs args)
        {
            // Copying the delegate to a local first means a handler removed between the null check
            // and the call cannot cause a null invocation.
            EventHandler<RowActivitySelectedArgs> handler = this.RowActivitySelected;
            if (handler != null) { handler(sender, args); }
        }

        private void gridViewRiepilogo_DoubleClick(object sender, EventArgs e)
        {
            var args = e as System.Windows.Forms.MouseEventArgs;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hInfo = gridViewRiepilogo.CalcHitInfo(args.Location);
            // Opens the detail dialog only when the double click lands on a data cell and a data
            // row is focused. Clicks on headers, on the filter row (negative handle) or on empty
            // space do nothing. The event args are treated as MouseEventArgs to get the click
            // location.
            if (hInfo.InRowCell && gridViewRiepilogo.FocusedRowHandle > -1)
            {
                var frm = new DettaglioAttivitaForm(gridViewRiepilogo.GetFocusedRow() as Model.AttivitaArchiviazione);
                frm.ShowDialog(this.Parent);
            }
        }

        /// <summary>
        /// Matches the EventHandler signature and refreshes both activity lists through ReloadData.
        /// </summary>
        void Frm_StorageFinished(object sender, EventArgs e)
        {
            ReloadData();
        }

        /// <summary>
        /// Replaces both lists with fresh query results for the current firm. The grids are bound
        /// to the binding sources, so they follow without being rebound. The new objects have no
        /// lazy queries until CurrentChanged attaches them again.
        /// </summary>
        public void ReloadData()
        {
            bindingSourceAttivitaContabili.DataSource = _DBContext.OttieniAttivitaArchiviazioneDocumentiContabili(DMTApplicationGlobals.Instance.RegistryInfo.IDFirm);
            bindingSourceAttivitaVendite.DataSource = _DBContext.OttieniAttivitaArchiviazioneDocumentiVendita(DMTApplicationGlobals.Instance.RegistryInfo.IDFirm);
        }
        /// <summary>
        /// Loads the focused linked document's log entries into the document history grid. ToList
        /// runs the query at once, so the grid shows a snapshot, not a live query. A null row
        /// empties the grid.
        /// </summary>
        private void gridViewListaDocumenti_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            if (e.Row == null)
            {
                gridControlDocLog.DataSource = null;
            }
            else
            {
                var attivita = e.Row as Model.AttivitaArchiviazione;
                gridControlDocLog.DataSource = _DBContext.DMS_Logs.Where(l => l.IDDocumento == attivita.IDDocumento).ToList();
            }
        }

        /// <summary>
        /// Loads the accounting list only if it was never set; ReloadData in the constructor
        /// normally sets it already. The Canale and ID CCT columns are shown for this data set, and
        /// the selection state is reported again because the grid's contents changed.
        /// </summary>
        public void ShowDocumentiContabili()
        {
            gridViewRiepilogo.ClearColumnsFilter();
            labelControlTitle.Text = String.Format(DMTStoragePanel.Properties.Resources.AttivitaArchiviazione, "Documenti contabili");
            if (bindingSourceAttivitaContabili.DataSource == null)
            {
                bindingSourceAttivitaContabili.DataSource = _DBContext.OttieniAttivitaArchiviazioneDocumentiContabili(DMTApplicationGlobals.Instance.RegistryInfo.IDFirm);
            }
            gridControlRiepilogo.DataSource = bindingSourceAttivitaContabili;
            gridControlLog.DataSource = bindingSourceAttivitaContabili;
            this.colCanale.Visible = true;
            this.colIDPdI.Visible = true;
            this.EnableFocusedButton(bindingSourceAttivitaContabili);
        }

        /// <summary>
        /// Unlike the accounting variant, this also binds the linked-document grid to the sales
        /// source and hides the Canale and ID CCT columns.
        /// </summary>
        public void ShowDocumentiVendita()
        {
            gridViewRiepilogo.ClearColumnsFilter();
            labelControlTitle.Text = String.Format(DMTStoragePanel.Properties.Resources.AttivitaArchiviazione, "Documenti di vendita");
            if (bindingSourceAttivitaVendite.DataSource == null)
            {
                bindingSourceAttivitaVendite.DataSource = _DBContext.OttieniAttivitaArchiviazioneDocumentiVendita(DMTApplicationGlobals.Instance.RegistryInfo.IDFirm);
            }
            gridControlRiepilogo.DataSource = bindingSourceAttivitaVendite;
            gridControlListaDocumenti.DataSource = bindingSourceAttivitaVendite;
            gridControlLog.DataSource = bindingSourceAttivitaVendite;
            this.colCanale.Visible = false;
            this.colIDPdI.Visible = false;
            this.EnableFocusedButton(bindingSourceAttivitaVendite);
        }



        /// <summary>
        /// Reads the binding source's DataSource as List&lt;AttivitaArchiviazione&gt;. An empty
        /// list reports no selection. Otherwise it reports the focused activity's state, or
        /// Interrotto when no activity object is focused.
        /// </summary>
        private void EnableFocusedButton(BindingSource bindingSource)
        {
            var ds = bindingSource.DataSource as List<Model.AttivitaArchiviazione>;
            if (ds.Count() == 0)
            {
                this.OnRowActivitySelected(this, new RowActivitySelectedArgs(false, Model.TipoStatoAttivita.NonDefinito));
            }
            else
            {
                var record = gridViewRiepilogo.GetFocusedRow() as Model.AttivitaArchiviazione;
                this.OnRowActivitySelected(this, new RowActivitySelectedArgs(true, record != null ? record.StatoAttivita : Model.TipoStatoAttivita.Interrotto));
            }
        }

        internal void ShowImpostazioni()
        {
            // Passes whatever the focused row yields, read as an activity, to the detail dialog,
            // which opens modally over the parent.
            var frm = new DettaglioAttivitaForm(gridViewRiepilogo.GetFocusedRow() as Model.AttivitaArchiviazione);
            frm.ShowDialog(this.Parent);
        }

        internal void SetFilterVisibility(bool down)
        {
            this.ImpostaVisibilitaFiltri(down);

            // Hiding the filters also removes any active filter criteria from both grids, so no
            // rows stay hidden by a filter the user can no longer see.
            if (!down)
            {
                gridViewRiepilogo.ActiveFilterCriteria = null;
                gridViewListaDocumenti.ActiveFilterCriteria = null;
            }
        }

        /// <summary>
        /// Toggles the auto-filter row and the find panel on both grids. It also always clears the
        /// summary grid's column filters, so callers that want a filter must set it afterwards.
        /// </summary>
        private void ImpostaVisibilitaFiltri(bool visible)
        {
            gridViewRiepilogo.OptionsView.ShowAutoFilterRow = visible;
            gridViewRiepilogo.OptionsFind.AlwaysVisible = visible;
            gridViewListaDocumenti.OptionsView.ShowAutoFilterRow = visible;
            gridViewListaDocumenti.OptionsFind.AlwaysVisible = visible;

            gridViewRiepilogo.ClearColumnsFilter();
        }

        /// <summary>
        /// Sets the focused activity's DataPianificazione to now through a separate context and
        /// saves it. It then starts StorageRun.exe from the configured path in a hidden window and
        /// marks the row InEsecuzione in the grid without waiting for the process.
        /// </summary>
        internal async void EseguiAdesso()
        {
            var record = gridViewRiepilogo.GetFocusedRow() as Model.AttivitaArchiviazione;

            if (record == null)
            {
                return;
            }

            using (var context = new Model.StorageDbContext(DMTApplicationGlobals.Instance.ConnectionString))
            {
                (await context.DMS_Documenti.FindAsync(record.IDDocumento)).DataPianificazione = DateTime.Now;
                await context.SaveChangesAsync();
            }

            string cm = string.Format("{0} IDDOCUMENT={1} USERID={2}", Functions.CryptString(DMTApplicationGlobals.Instance.ConnectionStringOleDb), record.IDDocumento, DMTApplicationGlobals.Instance.RegistryInfo.UserName);

            // UseShellExecute false starts the executable directly from its full path, with the
            // given arguments and a hidden window.
            ProcessStartInfo startInfo = new ProcessStartInfo(System.IO.Path.Combine(DMTApplicationGlobals.Instance.RegistryInfo.Path, "StorageRun.exe"), cm)
                {
                    WindowStyle = ProcessWindowStyle.Hidden,
                    UseShellExecute = false
                };
                        
            System.Diagnostics.Process.Start(startInfo);
            // Only the grid cell changes. The state is not read back from the database, so it
            // reflects the launch and not the process's outcome.
            gridViewRiepilogo.SetRowCellValue(gridViewRiepilogo.FocusedRowHandle, colStatoEsecuzione, Model.TipoStatoAttivita.InEsecuzione);
        }
        
        #region Custom event handling
        /// <summary>
        /// Shared by both binding sources. It attaches the log query once per activity object, so
        /// returning to the same row reuses it. The query is deferred and runs on _DBContext only
        /// when enumerated. The linked-document query is attached only for Capogruppo activities.
        /// </summary>
        private void bindingSourceAttivita_CurrentChanged(object sender, EventArgs e)
        {
            var bs = sender as BindingSource;
            var attivitaCorrente = bs.Current as Model.AttivitaArchiviazione;
            if (attivitaCorrente == null)
            {
                return;
            }
            if (attivitaCorrente.LogQuery == null)
            {
                attivitaCorrente.LogQuery = _DBContext.DMS_Logs.Where(l => l.IDDocumento == attivitaCorrente.IDDocumento).AsQueryable();
            }

            if (attivitaCorrente.Capogruppo && attivitaCorrente.DocumentiCollegatiQuery == null)
            {
                attivitaCorrente.DocumentiCollegatiQuery = _DBContext.DocumentiCollegatiQuery(attivitaCorrente.IDDocumento);
            }
        }

        /// <summary>
        /// When the cell text is XML, the popup shows the text of the last DataItem element that
        /// has children, instead of the raw XML. If parsing or reading fails, the exception is
        /// swallowed and the text stays unchanged. XML without any DataItem leaves the text empty.
        /// </summary>
        private void repositoryItemMemoExEditLog_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (sender is DevExpress.XtraEditors.MemoExEdit && ((DevExpress.XtraEditors.MemoExEdit)sender).Text.Length > 0)
            {
                try
                {
                    System.Xml.XmlDocument xd = new System.Xml.XmlDocument();
                    // A null resolver stops the XML loader from fetching external entities or DTDs
                    // named in the text.
                    xd.XmlResolver = null;

                    xd.LoadXml(((DevExpress.XtraEditors.MemoExEdit)sender).Text);

                    XmlNodeList nl = xd.GetElementsByTagName("DataItem");
                    string s = string.Empty;

                    foreach (XmlNode node in nl)
                    {
                        if (node.HasChildNodes)
                        {
                            // Overwritten on each match, so the last DataItem wins. If the first
                            // child is an element rather than text, its Value is null, the call
                            // throws, and the catch leaves the original text in place.
                            s = node.ChildNodes.Item(0).Value.ToString();
                        }
                    }

                    ((DevExpress.XtraEditors.MemoExEdit)sender).Text = s;
                }
                catch
                {
                }
            }
        }
        #endregion Custom event handling

        private void repositoryItemButtonEditDettagli_Click(object sender, EventArgs e)
        {
            // The button in each document row opens the popup at the mouse cursor. Its commands
            // then act on the focused row of the linked-document grid.
            this.popupMenu1.ShowPopup(System.Windows.Forms.Cursor.Position);
        }

        private void showDettagli()
        {
            Int32 IDDocExchange = 0;
            var record = gridViewListaDocumenti.GetFocusedRow() as Model.AttivitaArchiviazione;

            if (record == null)
            {
                return;
            }

            // Convert.ToInt32 turns a null value into 0, so a document without an exchange id
            // falls into the warning branch below.
            IDDocExchange = Convert.ToInt32(record.IDDocExchange);
            
            if (IDDocExchange <= 0)
            {
                MessageBox.Show(DMTStoragePanel.Properties.Resources.MessageNoCondivisioni, DMTStoragePanel.Properties.Resources.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var frm = new DocSignedForm(IDDocExchange);
            frm.ShowDialog();

        }

        private void callExe()
        {
            // Both ids must be positive before the external function is called. Otherwise the
            // method returns without doing anything, including the early return taken when no row
            // is focused.
            Cursor.Current = Cursors.WaitCursor;
            int nID_DocL = 0;
            int nID_Function = 0;
            var record = gridViewListaDocumenti.GetFocusedRow() as Model.AttivitaArchiviazione;

            if (record == null)
            {
                return;
            }

            nID_Function = Convert.ToInt32(record.IDFunzione);
            nID_DocL = Convert.ToInt32(record.IDOggetto);

            if (nID_DocL <= 0 || nID_Function <= 0)
            {
                return;
            }


            // Hands the function id, this control and the document id to the application globals,
            // which perform the call.
            DMTApplicationGlobals.Instance.CallExe(nID_Function, this, nID_DocL);
            Cursor.Current = Cursors.Default;
        }

        private void barButtonDettagli_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.showDettagli();
        }

        private void barButtonEseguiGestione_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.callExe();
        }

        internal async void Interrompi()
        {
            // Only an activity in the InEsecuzione state can be stopped; any other state gets an
            // information message.
            var attivitaSelezionata = gridViewRiepilogo.GetFocusedRow() as Model.AttivitaArchiviazione;

            if (attivitaSelezionata == null)
            {
                return;
            }

            if (attivitaSelezionata.StatoAttivita == Model.TipoStatoAttivita.InEsecuzione)
            {
                string domanda = string.Empty;
                // The question includes the start time only when AttivaDa has a value. Otherwise a
                // variant saying the start time is unknown is used.
                if (attivitaSelezionata.AttivaDa.HasValue)
                {
                    domanda = String.Format("L'attivita {0} è in esecuzione, ed è stata avviata alla data {1}.\nProcedere alla sua interruzione?", attivitaSelezionata.Descrizione, Model.ModelHelper.GetDataFormattataConOra(attivitaSelezionata.AttivaDa.Value));
                }
                else
                {
                    domanda = String.Format("L'attivita {0} è in esecuzione, ma non si conosce la sua data di avvio.\nProcedere alla sua interruzione?", attivitaSelezionata.Descrizione);
                }

                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, domanda,
                    DMTStoragePanel.Properties.Resources.MessageBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    using (var _Context = new Model.StorageDbContext(DMTApplicationGlobals.Instance.ConnectionString))
                    {
                        var document = _Context.DMS_Documenti.Find(attivitaSelezionata.IDDocumento);
                        if (document != null)
                        {
                            // The document is marked Interrotto only if it still exists; a missing
                            // document skips this step, but the scheduled rows are still deleted.
                            document.Stato = Convert.ToInt32(TipoStato.Interrotto);
                        }

                        // The document id is passed as a string parameter of the command, not
                        // spliced into the SQL. The delete runs at once, before and apart from the
                        // later save of the state change.
                        _Context.Database.ExecuteSqlCommand("DELETE FROM AttivitaPianificate WHERE IDRefAttivita = {0}", Convert.ToString(attivitaSelezionata.IDDocumento));
                            
                        await _Context.SaveChangesAsync();

                        // Updates both the in-memory activity and the grid cell, so the display
                        // and later checks such as Ripianifica see Interrotto without a reload.
                        attivitaSelezionata.StatoAttivita = Model.TipoStatoAttivita.Interrotto;
                        gridViewRiepilogo.SetRowCellValue(gridViewRiepilogo.FocusedRowHandle, colStatoEsecuzione, Model.TipoStatoAttivita.Interrotto);
                    }
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, String.Format("L'attività di archiviazione {0} non è in esecuzione per cui non può essere interrotta.", attivitaSelezionata.Descrizione),
                        DMTStoragePanel.Properties.Resources.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        internal void Ripianifica()
        {
            // Only an activity in the Interrotto state can be rescheduled. After the modal form
            // closes, both lists are reloaded whatever the form's result.
            var attivitaSelezionata = gridViewRiepilogo.GetFocusedRow() as Model.AttivitaArchiviazione;
            if (attivitaSelezionata != null)
            {
                if (attivitaSelezionata.StatoAttivita == Model.TipoStatoAttivita.Interrotto)
                {
                    var frm = new RipianificaForm(attivitaSelezionata);
                    frm.ShowDialog(this.Parent);
                    ReloadData();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, String.Format("L'attività di archiviazione {0} non è stata precedentemente interrotta per cui non può essere ripianificata.", attivitaSelezionata.Descrizione),
                        DMTStoragePanel.Properties.Resources.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);                    
                }
            }
        }
    }
}
