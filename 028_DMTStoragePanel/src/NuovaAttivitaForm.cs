/*
 * Lets the user pick one or more document types from the navigation bar, set each one up in an
 * editor control and then schedule them all in one go. Each type gets a settings object in
 * _DataSources, keyed by the TipoOggetto stored in the clicked item's Tag. The object is created
 * with defaults on the first click and kept for later clicks. It is shown in one of four tab
 * pages, whose headers are hidden, each hosting an editor control. The controls report loading
 * progress and selection changes back through shared handlers, which enable the Valida button and
 * bold the selected items. Valida validates every selected type, asks for credentials, runs the
 * creation progress form and closes the dialog with OK.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DMTStoragePanel.Configurations;
using DMTStoragePanel.Controls;
using DMTStoragePanel.Documents;
using DMTStoragePanel.Model;
using DMTStoragePanel.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lorbemex.OBRAZO.CalvaRen.CctTransfer;
using DMTStoragePanel.ViewModels;

namespace DMTStoragePanel
{
    public partial class NuovaAttivitaForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds at most one settings object per TipoOggetto, added the first time its item is
        /// clicked and never removed. Choices therefore survive switching between items. Only
        /// entries with Elabora set are validated and handed to the creation form.
        /// </summary>
        private Dictionary<TipoOggetto, IStorageSettings> _DataSources;
        /// <summary>
        /// A single context for the form's lifetime, shared with ApplyDefault, the editor controls
        /// and the scheduling lookup in ValidaTipoOggettoPerCreazioneTask.
        /// </summary>
        private StorageDbContext _DbContext;
        /// <summary>
        /// Stays null when the current firm has no configuration row; GetFirmaAbilita treats that
        /// as signing disabled.
        /// </summary>
        private List<DefaultReportTipoOggettoViewModel> _ReportsData;

        public NuovaAttivitaForm()
        {
            // The designer controls must exist before the event subscriptions and item setup below
            // can touch them.
            InitializeComponent();

            // All four controls share the same three handlers, so the handlers identify the source
            // only through the sender or act on the single Valida button.
            nuovoGiornaleControl.ElaboraChanged += NuovoControl_ElaboraChanged;
            nuovoGiornaleControl.DataSourceLoading += NuovoControl_DataSourceLoading;
            nuovoGiornaleControl.DataSourceLoaded += NuovoControl_DasourceLoaded;

            nuovoDocumentiVenditaControl.ElaboraChanged += NuovoControl_ElaboraChanged;
            nuovoDocumentiVenditaControl.DataSourceLoading += NuovoControl_DataSourceLoading;
            nuovoDocumentiVenditaControl.DataSourceLoaded += NuovoControl_DasourceLoaded;

            nuovoMastriniControl.ElaboraChanged += NuovoControl_ElaboraChanged;
            nuovoMastriniControl.DataSourceLoading += NuovoControl_DataSourceLoading;
            nuovoMastriniControl.DataSourceLoaded += NuovoControl_DasourceLoaded;

            nuovoRegistriIVAControl.ElaboraChanged += NuovoControl_ElaboraChanged;
            nuovoRegistriIVAControl.DataSourceLoading += NuovoControl_DataSourceLoading;
            nuovoRegistriIVAControl.DataSourceLoaded += NuovoControl_DasourceLoaded;

            // The context must be created before the configuration query and before any item click
            // calls ApplyDefault or InitDataSource.
            _DbContext = new StorageDbContext(DMTApplicationGlobals.Instance.ConnectionString);
            _DataSources = new Dictionary<TipoOggetto, IStorageSettings>();


            // Takes the first configuration row for the current firm; its report data decides per
            // type whether signing starts enabled.
            var cfg = _DbContext.DMS_Configurazioni.Where(c => c.IDAzienda == DMTApplicationGlobals.Instance.RegistryInfo.IDFirm).FirstOrDefault();
            if (cfg != null)
            {
                _ReportsData = ConfigurationDMS.Create(cfg.Configurazioni).ReportsData;
            }

            // Each of the sixteen items gets its TipoOggetto in Tag here. Every LinkClicked
            // handler and GetNavBarItemFromTipoOggetto read that Tag as the key, so an item added
            // later must also be tagged here.
            this.navBarItemStampaMastrini.Caption = ModelHelper.GetDescrizioneTipoOggetto(TipoOggetto.StampaMastrini);
            this.navBarItemStampaMastrini.LargeImage = Functions.GetIcon32x32("IDI_MASTRINI_PRINT").ToBitmap();
            this.navBarItemStampaMastrini.SmallImage = Functions.GetIcon16x16("IDI_MASTRINI_PRINT").ToBitmap();
            this.navBarItemStampaMastrini.Tag = TipoOggetto.StampaMastrini;

            this.navBarItemGiornaleContabilita.Caption = ModelHelper.GetDescrizioneTipoOggetto(TipoOggetto.GiornaleDiContabilità);
            this.navBarItemGiornaleContabilita.LargeImage = Functions.GetIcon32x32("IDI_GIORNALE_CONTABILITA").ToBitmap();
            this.navBarItemGiornaleContabilita.SmallImage = Functions.GetIcon16x16("IDI_GIORNALE_CONTABILITA").ToBitmap();
            this.navBarItemGiornaleContabilita.Tag = TipoOggetto.GiornaleDiContabilità;

            this.navBarItemRegistroAcquisiti.Caption = ModelHelper.GetDescrizioneTipoOggetto(TipoOggetto.RegistroIvaAcquisti);
            this.navBarItemRegistroAcquisiti.LargeImage = Functions.GetIcon32x32("IDI_REGISTRI_IVA").ToBitmap();
            this.navBarItemRegistroAcquisiti.SmallImage = Functions.GetIcon16x16("IDI_REGISTRI_IVA").ToBitmap();
            this.navBarItemRegistroAcquisiti.Tag = TipoOggetto.RegistroIvaAcquisti;

            this.navBarItemRegistroCorrispettivi.Caption = ModelHelper.GetDescrizioneTipoOggetto(TipoOggetto.RegistroIvaCorrispettivi);
            this.navBarItemRegistroCorrispettivi.LargeImage = Functions.GetIcon32x32("IDI_CONTABILIZZA_CORRISPETTIVI").ToBitmap();
            this.navBarItemRegistroCorrispettivi.SmallImage = Functions.GetIcon16x16("IDI_CONTABILIZZA_CORRISPETTIVI").ToBitmap();
            this.navBarItemRegistroCorrispettivi.Tag = TipoOggetto.RegistroIvaCorrispettivi;

            this.navBarItemRegistroCorrispettiviDaVentilare.Caption = ModelHelper.GetDescrizioneTipoOggetto(TipoOggetto.RegistroIvaCorrispettiviDaVentilare);
            this.navBarItemRegistroCorrispettiviDaVentilare.LargeImage = Functions.GetIcon32x32("IDI_CONTABILIZZA_CORRISPETTIVI_VENTILARE").ToBitmap();
            this.navBarItemRegistroCorrispettiviDaVentilare.SmallImage = Functions.GetIcon16x16("IDI_CONTABILIZZA_CORRISPETTIVI_VENTILARE").ToBitmap();
            this.navBarItemRegistroCorrispettiviDaVentilare.Tag = TipoOggetto.RegistroIvaCorrispettiviDaVentilare;

            this.navBarItemRegistroVendite.Caption = ModelHelper.GetDescrizioneTipoOggetto(TipoOggetto.RegistroIvaVendite);
            this.navBarItemRegistroVendite.LargeImage = Functions.GetIcon32x32("IDI_REGISTRI_IVA").ToBitmap();
            this.navBarItemRegistroVendite.SmallImage = Functions.GetIcon16x16("IDI_REGISTRI_IVA").ToBitmap();
            this.navBarItemRegistroVendite.Tag = TipoOggetto.RegistroIvaVendite;

            this.navBarItemFatturaAccompagnatoria.Caption = ModelHelper.GetDescrizioneTipoOggetto(TipoOggetto.FatturaAccompagnatoria);
            this.navBarItemFatturaAccompagnatoria.LargeImage = Functions.GetIcon32x32("IDI_ACT_FATTURA_ACCOMPAGNATORIA").ToBitmap();
            this.navBarItemFatturaAccompagnatoria.SmallImage = Functions.GetIcon16x16("IDI_ACT_FATTURA_ACCOMPAGNATORIA").ToBitmap();
            this.navBarItemFatturaAccompagnatoria.Tag = TipoOggetto.FatturaAccompagnatoria;

            this.navBarItemFatturaDifferita.Caption = ModelHelper.GetDescrizioneTipoOggetto(TipoOggetto.FatturaDifferita);
            this.navBarItemFatturaDifferita.LargeImage = Functions.GetIcon32x32("IDI_ACT_FATTURA_DIFFERITA").ToBitmap();
            this.navBarItemFatturaDifferita.SmallImage = Functions.GetIcon16x16("IDI_ACT_FATTURA_DIFFERITA").ToBitmap();
            this.navBarItemFatturaDifferita.Tag = TipoOggetto.FatturaDifferita;

            this.navBarItemFatturaFiscale.Caption = ModelHelper.GetDescrizioneTipoOggetto(TipoOggetto.FatturaFiscale);
            this.navBarItemFatturaFiscale.LargeImage = Functions.GetIcon32x32("IDI_ACT_FATTURA_IMMEDIATA").ToBitmap();
            this.navBarItemFatturaFiscale.SmallImage = Functions.GetIcon16x16("IDI_ACT_FATTURA_IMMEDIATA").ToBitmap();
            this.navBarItemFatturaFiscale.Tag = TipoOggetto.FatturaFiscale;

            this.navBarItemFatturaImmediata.Caption = ModelHelper.GetDescrizioneTipoOggetto(TipoOggetto.FatturaImmediata);
            this.navBarItemFatturaImmediata.LargeImage = Functions.GetIcon32x32("IDI_ACT_FATTURA_IMMEDIATA").ToBitmap();
            this.navBarItemFatturaImmediata.SmallImage = Functions.GetIcon16x16("IDI_ACT_FATTURA_IMMEDIATA").ToBitmap();
            this.navBarItemFatturaImmediata.Tag = TipoOggetto.FatturaImmediata;

            this.navBarItemNotaCredito.Caption = ModelHelper.GetDescrizioneTipoOggetto(TipoOggetto.NotaDiCredito);
            this.navBarItemNotaCredito.LargeImage = Functions.GetIcon32x32("IDI_ACT_NOTA_CREDITO").ToBitmap();
            this.navBarItemNotaCredito.SmallImage = Functions.GetIcon16x16("IDI_ACT_NOTA_CREDITO").ToBitmap();
            this.navBarItemNotaCredito.Tag = TipoOggetto.NotaDiCredito;

            this.navBarItemRicevutaFiscale.Caption = ModelHelper.GetDescrizioneTipoOggetto(TipoOggetto.RicevutaFiscale);
            this.navBarItemRicevutaFiscale.LargeImage = Functions.GetIcon32x32("IDI_ACT_RICEVUTA_FISCALE").ToBitmap();
            this.navBarItemRicevutaFiscale.SmallImage = Functions.GetIcon16x16("IDI_ACT_RICEVUTA_FISCALE").ToBitmap();
            this.navBarItemRicevutaFiscale.Tag = TipoOggetto.RicevutaFiscale;

            this.navBarItemDocumentiDiTrasporto.Caption = ModelHelper.GetDescrizioneTipoOggetto(TipoOggetto.DocumentoDiTrasporto);
            this.navBarItemDocumentiDiTrasporto.LargeImage = Functions.GetIcon32x32("IDI_ACT_BOLLA").ToBitmap();
            this.navBarItemDocumentiDiTrasporto.SmallImage = Functions.GetIcon16x16("IDI_ACT_BOLLA").ToBitmap();
            this.navBarItemDocumentiDiTrasporto.Tag = TipoOggetto.DocumentoDiTrasporto;

            this.navBarItemDdtContoVisione.Caption = ModelHelper.GetDescrizioneTipoOggetto(TipoOggetto.DdtInContoVisione);
            this.navBarItemDdtContoVisione.LargeImage = Functions.GetIcon32x32("IDI_ACT_BOLLA_LAVORAZIONE").ToBitmap();
            this.navBarItemDdtContoVisione.SmallImage = Functions.GetIcon16x16("IDI_ACT_BOLLA_LAVORAZIONE").ToBitmap();
            this.navBarItemDdtContoVisione.Tag = TipoOggetto.DdtInContoVisione;

            this.navBarItemDdtTraMagazzini.Caption = ModelHelper.GetDescrizioneTipoOggetto(TipoOggetto.DdtTraMagazzini);
            this.navBarItemDdtTraMagazzini.LargeImage = Functions.GetIcon32x32("IDI_ACT_BOLLA").ToBitmap();
            this.navBarItemDdtTraMagazzini.SmallImage = Functions.GetIcon16x16("IDI_ACT_BOLLA").ToBitmap();
            this.navBarItemDdtTraMagazzini.Tag = TipoOggetto.DdtTraMagazzini;

            this.navBarItemFatturaDiAcconto.Caption = ModelHelper.GetDescrizioneTipoOggetto(TipoOggetto.FatturaDiAcconto);
            this.navBarItemFatturaDiAcconto.LargeImage = Functions.GetIcon32x32("IDI_ACT_FATTURA_ACCONTO").ToBitmap();
            this.navBarItemFatturaDiAcconto.SmallImage = Functions.GetIcon16x16("IDI_ACT_FATTURA_ACCONTO").ToBitmap();
            this.navBarItemFatturaDiAcconto.Tag = TipoOggetto.FatturaDiAcconto;

            //  per default si imposta vista su giornale
            navBarGroupContabili.SelectedLinkIndex = 0;

            // blocco i pulsanti fino a che non viene caricata una lista documenti
            this.simpleButtonPianifica.Enabled = false;
        }

        /// <summary>
        /// Whichever control starts loading disables Valida, so the user cannot validate while a
        /// document list is still being filled.
        /// </summary>
        private void NuovoControl_DataSourceLoading(object sender, EventArgs e)
        {
            this.simpleButtonPianifica.Enabled = false;    
        }

        /// <summary>
        /// Re-enables Valida when any control finishes loading; with a shared button, the most
        /// recent event decides the state.
        /// </summary>
        private void NuovoControl_DasourceLoaded(object sender, EventArgs e)
        {
            this.simpleButtonPianifica.Enabled = true;     
        }

        /// <summary>
        /// Validates every selected settings object and colours its navigation item red when it has
        /// errors or warnings. It then refreshes the visible control and returns whether scheduling
        /// may go on. Errors block; warnings leave the choice to the user.
        /// </summary>
        private bool ValidateDocuments()
        {
            IDocumentBase doc = null;
            int errori = 0;
            int avvisi = 0;
            // Types never opened are absent from _DataSources, and opened but unselected ones are
            // filtered out, so only checked types are validated.
            var dataSettings = _DataSources.Values.Where(d => d.Elabora).ToList();

            foreach (var data in dataSettings)
            {
                // When the conversion yields null, that type is skipped entirely: no validation
                // list is rebuilt, its item colour is unchanged and it adds nothing to the totals.
                doc = data.ConvertToDocumentBase();

                if (doc != null)
                {
                    // A fresh list on every run keeps results from earlier Valida clicks from
                    // piling up.
                    data.Validazioni = new List<EsitoValidazione>();

                    doc.Filtri.ValidateFilter(data.Validazioni);

                    // The planned start is now plus AvviaTra minutes. For example, AvviaTra 30 at
                    // 10:00 checks a start at 10:30 against existing schedules.
                    var e1 = ValidaTipoOggettoPerCreazioneTask(data.TipoOggetto, DateTime.Now.AddMinutes(data.AvviaTra));
                    if (e1 != null)
                        data.Validazioni.Add(e1);

                    var e2 = ValidaIDDispositivoFirma(data);
                    if (e2 != null)
                        data.Validazioni.Add(e2);

                    var countEventiErrore = data.Validazioni.Where(e => e.Tipo == LogEventType.Errore).Count();
                    var countEventiAvviso = data.Validazioni.Where(e => e.Tipo == LogEventType.Avviso).Count();

                    var navItem = GetNavBarItemFromTipoOggetto(data.TipoOggetto);
                    // Warnings colour the item red just like errors, so red means some problem
                    // without telling which kind.
                    if (countEventiErrore > 0 || countEventiAvviso > 0)
                    {
                        navItem.Appearance.ForeColor = Color.Red;
                    }
                    else
                    {
                        navItem.Appearance.ForeColor = Color.Black;
                    }

                    // Totals across all selected types decide the final outcome below.
                    errori += countEventiErrore;
                    avvisi += countEventiAvviso;
                }
            }

            //  rinfresco il controllo in modo da visualizzare le icone degli errori
            switch (tabbedControlGroupRoot.SelectedTabPageIndex)
            {
                // Only the visible page is refreshed to show the error icons. The other controls
                // show their results the next time their item is clicked and the data is reloaded
                // into them.
                case 0:
                    nuovoGiornaleControl.Refresh();
                    break;
                case 1:
                    nuovoMastriniControl.Refresh();
                    break;
                case 2:
                    nuovoRegistriIVAControl.Refresh();
                    break;
                case 3:
                    nuovoDocumentiVenditaControl.Refresh();
                    break;
            }

            // Any error anywhere stops scheduling; the user must fix it and press Valida again.
            if (errori > 0)
            {
                XtraMessageBox.Show(this, Resources.MessageValidazioneErrori, "Esito validazione",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
            else if (avvisi > 0)
            {
                // With warnings only, the result is true only if the user answers Yes.
                return (XtraMessageBox.Show(this, Resources.MessageValidazioneAvvisi, "Esito validazione",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes);
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Returns an error when signing is enabled but no device is set or the device id is below
        /// 1 (for example 0); otherwise returns null.
        /// </summary>
        private EsitoValidazione ValidaIDDispositivoFirma(IStorageSettings doc)
        {
            if (doc.FirmaAbilitata)
            {
                if (!doc.IDDispositivoFirma.HasValue || doc.IDDispositivoFirma.Value < 1)
                {
                    return new EsitoValidazione()
                    {
                        Descrizione = "Specificare il dispositivo con il quale effettuare al firma",
                        Tipo = LogEventType.Errore
                    };
                }
            }
            return null;
        }

        /// <summary>
        /// Valida se esiste già un'attività creata per il tipo di oggetto
        /// </summary>
        private EsitoValidazione ValidaTipoOggettoPerCreazioneTask(TipoOggetto tipoOggetto, DateTime nextData)
        {
            // Looks up the existing scheduled date for this type and the current firm, or null
            // when there is none.
            var data = _DbContext.GetDataPianificazionePerTipoOggetto((int)tipoOggetto, DMTApplicationGlobals.Instance.RegistryInfo.IDFirm);

            // Only a schedule still in the future is considered. A past one never blocks a new
            // task.
            if (data.HasValue && data > DateTime.Now)
            {
                // The difference is signed. An existing schedule at 18:00 with a new start at
                // 20:00 gives 2 hours, which is an error. A new start at 19:00 the next day gives
                // 25 hours, which passes. Any new start earlier than the existing one gives a
                // negative value and is always rejected.
                if (nextData.Subtract(data.Value).TotalHours < 24)
                {
                    return new EsitoValidazione()
                    {
                        Descrizione = "Esiste già un'attività pianificata per questo tipo di documento",
                        Tipo = LogEventType.Errore
                    };
                }
            }

            return null;
        }

        /// <summary>
        /// Hands the selected settings and the credentials to the progress form, which runs
        /// modally. The completion message appears only after that form closes. Any exception is
        /// shown as a message and not rethrown, so the caller still closes this form with OK.
        /// </summary>
        private void CreateDocuments(String utente, String password)
        {
            try
            {
                using (var f = new CreazioneAttivitaProgressForm(_DataSources.Values.Where(d => d.Elabora).ToList(), utente, password))
                {
                    f.ShowDialog(this);
                }
                XtraMessageBox.Show(this, Resources.CreazioneAttivitaConclusa, Resources.MessageBoxTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this,ex.Message);
            }
        }

        /// <summary>
        /// Matches on the Tag set in the constructor, skipping untagged items. It returns null when
        /// no item carries the type.
        /// </summary>
        private NavBarItem GetNavBarItemFromTipoOggetto(TipoOggetto tipoOggetto)
        {
            return this.navBarNuovi.Items.Where(n => n.Tag != null && (TipoOggetto)n.Tag == tipoOggetto).FirstOrDefault();
        }

        /// <summary>
        /// On the first call, creates the journal settings, applies defaults, switches to page 0
        /// and initializes the control with the context. On later calls, it only refreshes the
        /// control with the kept settings, so the user's earlier choices are not reset.
        /// </summary>
        private void ShowGiornale()
        {
            var key = ((TipoOggetto)navBarItemGiornaleContabilita.Tag);
            if (!_DataSources.ContainsKey(key))
            {
                _DataSources.Add(key, new StorageSettingsDataGiornale(key)
                {
                    Elabora = false,
                    Titolo = navBarItemGiornaleContabilita.Caption,
                    FirmaAbilitata = GetFirmaAbilita(key)
                });

                _DataSources[key].ApplyDefault(_DbContext);

                this.tabbedControlGroupRoot.SelectedTabPageIndex = 0;
                this.nuovoGiornaleControl.InitDataSource(_DataSources[key], _DbContext);
            }
            else
            {
                this.nuovoGiornaleControl.RefreshDataSource(_DataSources[key]);
                this.tabbedControlGroupRoot.SelectedTabPageIndex = 0;
            }
        }

        /// <summary>
        /// Opening the form immediately initializes the journal page, matching the first link
        /// selected in the constructor.
        /// </summary>
        private void NuovaStampaForm_Load(object sender, EventArgs e)
        {
            ShowGiornale();
        }

        private void simpleButtonPianifica_Click(object sender, EventArgs e)
        {
            // Validation may query the database for each selected type, so a wait cursor covers
            // that time.
            Cursor.Current = Cursors.WaitCursor;

            //  validazione dei dati di input dal sistema
            if (ValidateDocuments())
            {
                CredenzialiForm login = new CredenzialiForm();
                // If the credentials dialog is cancelled, the form stays open with all selections
                // kept.
                if (login.ShowDialog(this) == DialogResult.OK)
                {
                    this.CreateDocuments(login.Utente, login.Password);

                    Cursor.Current = Cursors.Default;

                    // Setting DialogResult tells the opener that scheduling ran, even if
                    // CreateDocuments reported an exception.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }

            // Restores the cursor on the paths where validation fails or login is cancelled.
            Cursor.Current = Cursors.Default;
        }

        private void simpleButtonChiudi_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void NuovoControl_ElaboraChanged(object sender, EventArgs e)
        {
            // The sender is expected to be one of the four editor controls, each exposing its
            // settings through DataSource.
            var ctrl = sender as INuovaAttivita;

            var navItem = GetNavBarItemFromTipoOggetto(ctrl.DataSource.TipoOggetto);

            if (navItem != null)
            {
                // Fonts are rebuilt from the current family and size, changing only the style, so
                // the item's size stays the same.
                var font1 = navItem.Appearance.Font;
                var font2 = navItem.AppearanceHotTracked.Font;
                var font3 = navItem.AppearancePressed.Font;

                // A selected type is shown in bold, keeping the underline on hover and press.
                if (ctrl.DataSource.Elabora)
                {
                    navItem.Appearance.Font = new Font(font1.FontFamily, font1.Size, FontStyle.Bold);
                    navItem.AppearanceHotTracked.Font = new Font(font2.FontFamily, font2.Size, FontStyle.Bold | FontStyle.Underline);
                    navItem.AppearancePressed.Font = new Font(font3.FontFamily, font3.Size, FontStyle.Bold | FontStyle.Underline);
                }
                else
                {
                    navItem.Appearance.Font = new Font(font1.FontFamily, font1.Size, FontStyle.Regular);
                    navItem.AppearanceHotTracked.Font = new Font(font2.FontFamily, font2.Size, FontStyle.Underline);
                    navItem.AppearancePressed.Font = new Font(font3.FontFamily, font3.Size, FontStyle.Underline);

                    // Deselecting also clears the red validation colour, since an unselected type
                    // is no longer validated.
                    navItem.Appearance.ForeColor = Color.Black;
                    navItem.AppearanceHotTracked.ForeColor = Color.Black;
                    navItem.AppearancePressed.ForeColor = Color.Black;
                }
            }
        }

        private void navBarItemGiornaleContabilità_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
           ShowGiornale();
        }

        /// <summary>
        /// Unlike the other pages, the ledger control is loaded asynchronously and without the
        /// context; the handler awaits that load before it returns.
        /// </summary>
        private async void navBarItemStampaMastrini_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            var key = ((TipoOggetto)navBarItemStampaMastrini.Tag);
            if (!_DataSources.ContainsKey(key))
            {
                _DataSources.Add(key, new StorageSettingsDataMastrini(key)
                {
                    Elabora = false,
                    Titolo = navBarItemStampaMastrini.Caption,
                    FirmaAbilitata = GetFirmaAbilita(key)
                });
                _DataSources[key].ApplyDefault(_DbContext);
                this.tabbedControlGroupRoot.SelectedTabPageIndex = 1;
                await this.nuovoMastriniControl.InitDataSourceAsync(_DataSources[key]);
            }
            else
            {
                // Later clicks only refresh the ledger control with the kept settings, as with the
                // journal.
                this.nuovoMastriniControl.RefreshDataSource(_DataSources[key]);
                this.tabbedControlGroupRoot.SelectedTabPageIndex = 1;
            }
        }

        /// <summary>
        /// Signing starts enabled only when the firm's report data has an entry for this type with
        /// Firma set. A missing configuration or entry gives false.
        /// </summary>
        private bool GetFirmaAbilita(TipoOggetto key)
        {
            DefaultReportTipoOggettoViewModel vm = _ReportsData != null ? _ReportsData.Where(r => r.IdTipoOggetto == (int)key).FirstOrDefault() : null;
            return vm != null && vm.Firma;
        }

        /// <summary>
        /// One handler serves all four VAT register items, taking the key from the clicked item's
        /// Tag.
        /// </summary>
        private void navBarItemRegistro_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            var navItem = (sender as NavBarItem);

            var key = ((TipoOggetto)navItem.Tag);
            if (!_DataSources.ContainsKey(key))
            {
                _DataSources.Add(key, new StorageSettingsDataRegistroIva(key)
                {
                    Elabora = false,
                    Titolo = navItem.Caption,
                    FirmaAbilitata = GetFirmaAbilita(key)
                });
                _DataSources[key].ApplyDefault(_DbContext);
            }

            // InitDataSource runs on every click, not just the first, because one control is
            // shared by four types and must be reloaded with the one chosen.
            this.tabbedControlGroupRoot.SelectedTabPageIndex = 2;
            this.nuovoRegistriIVAControl.InitDataSource(_DataSources[key], _DbContext);
        }

        /// <summary>
        /// Same pattern as the registers: ten sales document items share this handler and the
        /// single sales control. That control is reinitialized with the chosen type's settings on
        /// every click.
        /// </summary>
        private void navBarItemDocumentiDiVendita_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            var navItem = (sender as NavBarItem);

            var key = ((TipoOggetto)navItem.Tag);
            if (!_DataSources.ContainsKey(key))
            {
                _DataSources.Add(key, new StorageSettingsDataVendite(key)
                {
                    Elabora = false,
                    Titolo = navItem.Caption,
                    FirmaAbilitata = GetFirmaAbilita(key)
                });
                _DataSources[key].ApplyDefault(_DbContext);
            }

            this.tabbedControlGroupRoot.SelectedTabPageIndex = 3;
            this.nuovoDocumentiVenditaControl.InitDataSource(_DataSources[key], _DbContext);
        }
    }
}
