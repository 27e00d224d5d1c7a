/*
 * MainForm is the ribbon main window. It switches between two tab pages: a tile overview and a
 * summary grid of archiving activities. The constructor shows a splash form, builds the controls,
 * and reads the current firm's storage configuration from the database. That configuration decides
 * which site button is visible and which URL `_UrlSite` holds for barButtonItemOpenSite_ItemClick.
 * The enabled state of the activity buttons is driven by three things: the grid's
 * RowActivitySelected event, tab changes and the buttons' own clicks. Deletions go through the
 * task scheduler and the entity context, and then both views are reloaded. Form properties are
 * restored in Load and saved in FormClosing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

using Microsoft.Win32;
using DMTStoragePanel.Model;

using DevExpress.XtraBars.Alerter;
using System.IO;
using DMTStoragePanel.UserSettings;
using System.Diagnostics.CodeAnalysis;
using System.Data.Common;
using Lorbemex.OBRAZO.WTaskScheduler;
using System.Data.SqlClient;
using System.Data.Entity;
using DMTStoragePanel.Controls;

namespace DMTStoragePanel
{
    public partial class MainForm : RibbonForm
	{
        /// <summary>
        /// Splash window shown during construction; OnShown closes it and clears the field, so it
        /// is closed only once.
        /// </summary>
        SplashForm splahForm;

        /// <summary>
        /// Restores and saves the form's properties. Its ApplicationSettings is assigned in
        /// MainForm_Load, so reading or writing settings before Load has no settings object behind
        /// it.
        /// </summary>
        DMTStoragePanel.UserSettings.UserSettingsManager uManager;

        /// <summary>
        /// URL opened by barButtonItemOpenSite_ItemClick. It is written only by LoadStorageModality
        /// and stays empty unless the configured modality is Postel or CCT.
        /// </summary>
        string _UrlSite = string.Empty;

		public MainForm()
		{
            // The splash is owned by the form and shown before InitializeComponent, so it is
            // visible while the controls and the database configuration are loaded.
            splahForm = new SplashForm(); // Show SplashForm in MainForm
            splahForm.Owner = this;
            splahForm.ShowInTaskbar = false;
            splahForm.Show();

			// Must run before InitResource and LoadStorageModality, which both touch controls that
			// this call creates.
			InitializeComponent();
            
			InitResource();

            uManager = new UserSettingsManager();            

            LoadStorageModality();

            // No grid row is selected yet and the home tile page is shown first, so the activity
            // buttons start disabled. They become enabled again in
            // RiepilogoGeneraleControl_RowActivitySelected and
            // xtraTabControlRoot_SelectedPageChanged.
            barButtonItemElimina.Enabled = false;
            barButtonItemFiltri.Enabled = false;
            barButtonItemImpostazioni.Enabled = false;

            barButtonItemEsegui.Enabled = false;
            barButtonItemInterrompi.Enabled = false;
            barButtonItemRipianifica.Enabled = false;
            riepilogoGeneraleControl.RowActivitySelected += RiepilogoGeneraleControl_RowActivitySelected;

            homeTileControl.TitleDoubleClicked += new EventHandler<TileDoubleClickArgs>(HomeTileControl_TitleDoubleClicked);

            // One-shot hook. The handler unsubscribes itself, so homeTileControl.SetSelected runs
            // once, the first time the message loop goes idle after the form exists.
            Application.Idle += Application_Idle;
		}

        private void HomeTileControl_TitleDoubleClicked(object sender, TileDoubleClickArgs e)
        {
            // Index 1 is xtraTabPageRiepilogo, because the tab control adds the Home page first
            // and the Riepilogo page second.
            xtraTabControlRoot.SelectedTabPageIndex = 1;
            // Pressing the ribbon buttons here keeps the ribbon in step with the filtered view the
            // control is about to show. The three view buttons share GroupIndex 1, so pressing one
            // releases the others.
            barButtonItemFiltri.Down = true;

            if (e.MostraVendite)
            {
                barButtonItemDocumentiVendita.Down = true;
                riepilogoGeneraleControl.ShowDocumentiVenditaFiltratiPerData(e.FiltroData);
            }
            else
            {
                barButtonItemContabili.Down = true;
                riepilogoGeneraleControl.ShowDocumentiContabiliFiltratiPerData(e.FiltroData);
            }
        }

        void Application_Idle(object sender, EventArgs e)
        {
            // Removed before doing any work, so a later idle event cannot call SetSelected again.
            Application.Idle -= Application_Idle;
            homeTileControl.SetSelected();
        }
        
        private void LoadStorageModality()
        {
            // The context is disposed when the block ends; only the one configuration row is read.
            using (StorageDbContext context = new StorageDbContext(DMTApplicationGlobals.Instance.ConnectionString))
            {
                // Takes the first configuration whose IDAzienda matches the firm in the registry
                // info. If there are duplicates, any row after the first is ignored.
                DMS_Configurazione configuration = context.DMS_Configurazioni.Where(conf => conf.IDAzienda == DMTApplicationGlobals.Instance.RegistryInfo.IDFirm).FirstOrDefault();
                if (configuration != null)
                {
                    barStaticItemConfigurazione.Caption = configuration.Descrizione;

                    // Configurazioni is parsed into a ConfigurationDMS object, and its
                    // StorageModality value is cast to the enum to choose which site button to
                    // show.
                    Configurations.ConfigurationDMS c = Configurations.ConfigurationDMS.Create(configuration.Configurazioni);
                    switch ((StorageModality)c.StorageModality)
                    {
                        case StorageModality.DMS24:
                            barButtonItemCCTSite.Visibility = BarItemVisibility.Never;
                            barButtonItemPostel.Visibility = BarItemVisibility.Never;

                            _UrlSite = string.Empty;
                            break;
                        case StorageModality.Postel:
                            barButtonItemCCTSite.Visibility = BarItemVisibility.Never;
                            barButtonItemPostel.Visibility = BarItemVisibility.Always;
                            // The button is visible but disabled when no URL is configured, so the
                            // click handler is never reached with an empty Postel URL.
                            barButtonItemPostel.Enabled = !string.IsNullOrEmpty(c.UrlPostelSite);

                            _UrlSite = c.UrlPostelSite;
                            break;
                        case StorageModality.CCT:
                            barButtonItemCCTSite.Visibility = BarItemVisibility.Always;
                            barButtonItemPostel.Visibility = BarItemVisibility.Never;
                            barButtonItemCCTSite.Enabled = !string.IsNullOrEmpty(c.UrlCCTSite);

                            _UrlSite = c.UrlCCTSite;
                            break;
                        // An unrecognised modality changes nothing: the button visibility and
                        // `_UrlSite` keep whatever an earlier call set. This matters when the
                        // options dialog triggers a reload.
                        default:
                            break;
                    }                    
                }
                else
                {
                    // Without a configuration row, neither site button shows and the status
                    // caption keeps its design-time text.
                    barButtonItemCCTSite.Visibility = BarItemVisibility.Never;
                    barButtonItemPostel.Visibility = BarItemVisibility.Never;

                    _UrlSite = string.Empty;
                }
            }
        }

        void RiepilogoGeneraleControl_RowActivitySelected(object sender, RowActivitySelectedArgs e)
        {
            // First a base state is set from whether any row is selected. The switch below then
            // narrows it by activity state. Impostazioni is never touched by the switch, so it
            // follows only ActivitySelected.
            barButtonItemElimina.Enabled = e.ActivitySelected;
            barButtonItemImpostazioni.Enabled = e.ActivitySelected;
            barButtonItemEsegui.Enabled = e.ActivitySelected;
            barButtonItemInterrompi.Enabled = false;
            barButtonItemRipianifica.Enabled = false;

            switch (e.StatoAttivita)
            {
                // Example: a selected Eseguito row leaves only Impostazioni enabled. A selected
                // InEsecuzione row enables Impostazioni and Interrompi. A selected Interrotto row
                // enables Impostazioni and Ripianifica.
                case TipoStatoAttivita.Eseguito:
                    barButtonItemEsegui.Enabled = false;
                    barButtonItemElimina.Enabled = false;
                    barButtonItemInterrompi.Enabled = false;
                    barButtonItemRipianifica.Enabled = false;
                    break;
                case TipoStatoAttivita.InEsecuzione:
                    barButtonItemEsegui.Enabled = false;
                    barButtonItemElimina.Enabled = false;
                    barButtonItemInterrompi.Enabled = true;
                    barButtonItemRipianifica.Enabled = false;
                    break;                
                case TipoStatoAttivita.Interrotto:
                    barButtonItemRipianifica.Enabled = true;
                    barButtonItemElimina.Enabled = false;
                    barButtonItemEsegui.Enabled = false;
                    barButtonItemInterrompi.Enabled = false;
                    break;
                case TipoStatoAttivita.NonEseguito:
                // These states keep the base state, so Elimina, Impostazioni and Esegui are
                // enabled whenever a row is selected.
                case TipoStatoAttivita.NonDefinito:
                    break;
                default:
                    break;
            }
        }
        
        void InitResource()
        {
            // The same icon is used for the window and for the ribbon customization form.
            Icon = DMTStoragePanel.Properties.Resources.CCT_icon1;
            ribbonControlMain.OptionsCustomizationForm.FormIcon = DMTStoragePanel.Properties.Resources.CCT_icon1;

            // ribbonControlMain.Images points at BarImageList, so these keyed 16x16 images are the
            // ones small ImageIndex values refer to.
            BarImageList.Images.Add("IDI_NUOVO_DOC_GENERICO", Functions.GetIcon16x16("IDI_NUOVO_DOC_GENERICO"));
            BarImageList.Images.Add("IDI_PROGRESSIVI_NUMERAZIONE_REGISTRI", Functions.GetIcon16x16("IDI_PROGRESSIVI_NUMERAZIONE_REGISTRI"));

            BarImageList.Images.Add("IDI_HELPONLINE", Functions.GetIcon16x16("IDI_HELPONLINE"));
            BarImageList.Images.Add("IDI_AGG_NOVITA", Functions.GetIcon16x16("IDI_AGG_NOVITA"));
            BarImageList.Images.Add("IDI_AGG_NOVITAVLA", Functions.GetIcon16x16("IDI_AGG_NOVITAVLA"));
            BarImageList.Images.Add("IDI_OBRAZO_SITO", Functions.GetIcon16x16("IDI_OBRAZO_SITO"));
            BarImageList.Images.Add("IDI_SITOVLA", Functions.GetIcon16x16("IDI_SITOVLA"));

            BarImageList.Images.Add("IDI_ASSISTENZA_REMOTA", Functions.GetIcon16x16("IDI_ASSISTENZA_REMOTA"));

            BarImageList.Images.Add("INFO_16", Properties.Resources.INFO_16);

            // Indexes are looked up by key rather than by position, so the order of the Add calls
            // above does not matter. A key that is not in the list gives -1, which means no image.
            barButtonHelp.ImageIndex = BarImageList.Images.IndexOfKey("IDI_HELPONLINE");
            barButtonAssistenzaRemota.ImageIndex = BarImageList.Images.IndexOfKey("IDI_ASSISTENZA_REMOTA");
            barButtonNuovaStampa.ImageIndex = BarImageList.Images.IndexOfKey("IDI_NUOVO_DOC_GENERICO");
            barButtonProgressiviNumerazioneRegistri.ImageIndex = BarImageList.Images.IndexOfKey("IDI_PROGRESSIVI_NUMERAZIONE_REGISTRI");
            barButtonAbout.ImageIndex = BarImageList.Images.IndexOfKey("INFO_16");
        }

        void StartHelperProgram(string programName, string errorMessage)
        {
            ProcessStartInfo pi = new ProcessStartInfo();

            // With shell execute, a bare program name is looked up relative to the working
            // directory set to the install path from the registry info.
            pi.UseShellExecute = true;
            pi.WorkingDirectory = DMTApplicationGlobals.Instance.RegistryInfo.Path;
            pi.FileName = programName;

            try
            {
                // Any failure to start is reported with the caller's message instead of
                // propagating.
                Process.Start(pi);
            }
            catch
            {
                XtraMessageBox.Show(this, errorMessage, DMTApplicationGlobals.Instance.ProductNameVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (splahForm != null)
            {
                // Closing the splash in OnShown means it stays up until the main window is first
                // displayed.
                splahForm.SafeClose();
                splahForm = null;
            }
        }

        #region Event handlers

        void MainForm_Load(object sender, EventArgs e)
		{
            // Index 0 is xtraTabPageHome; selecting it also disables the activity buttons through
            // SelectedPageChanged.
            xtraTabControlRoot.SelectedTabPageIndex = 0;

            // Stores this window's handle, converted to a string, under the value name hExe in the
            // registry info.
            DMTApplicationGlobals.Instance.RegistryInfo.SetValue("hExe", this.Handle.ToString());

            // The title becomes the design-time text, followed by "  - ", the firm name and the
            // branch in square brackets.
            this.Text = this.Text + "  - " + DMTApplicationGlobals.Instance.RegistryInfo.FirmName + " [" + DMTApplicationGlobals.Instance.RegistryInfo.Branch + "]";

            // Marks the home-page button as the pressed member of the view button group.
            barButtonItemRiepilogoGenerale.Down = true;
            
            // Must be assigned before GetSetting, which then applies the saved MainForm properties
            // to this form.
            uManager.ApplicationSettings = DMTStoragePanel.Properties.Settings.Default;
            uManager.GetSetting("MainForm", typeof(FormPropertiesSetting)).GetValue(this);
        }

        void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {            
        }

        void MainForm_Shown(object sender, EventArgs e)
		{			
		}

        void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes the registry key named by NomeGestore.
            DMTApplicationGlobals.Instance.RegistryInfo.DeleteKey(DMTApplicationGlobals.Instance.NomeGestore);

            // The form's current properties are stored first and then written by Save; reversing
            // the two would save the old values.
            uManager.SetSetting("MainForm", this, typeof(FormPropertiesSetting));

            uManager.ApplicationSettings.Save();
        }

        void barButtonEsci_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        void barButtonNuovaStampa_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A modal dialog; both views are reloaded only when it closes with OK.
            Form f = new NuovaAttivitaForm();
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK)
            {
                ReloadData();
            }
        }
        
		private void barButtonProgressiviNumerazioneRegistri_ItemClick(object sender, ItemClickEventArgs e)
		{
            // The wait cursor covers the synchronous CallExe and is reset afterwards.
            Cursor.Current = Cursors.WaitCursor;
			DMTApplicationGlobals.Instance.CallExe(258, this, 0);
            Cursor.Current = Cursors.Default;
		}

        private void barButtonItemOpzioni_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (FormOpzioni formOpzioni = new FormOpzioni())
            {
                // After OK, the configuration is read again so the status caption, the site
                // buttons and `_UrlSite` follow any change.
                if (formOpzioni.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    LoadStorageModality();
                }
            }
        }

        private void barButtonHelp_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The help file path is the install folder from the registry info joined with the file
            // name from the IDS_HELPFILE resource, and it is opened through its file association.
            Process.Start(DMTApplicationGlobals.Instance.RegistryInfo.Path.ToString() + "\\" + DMTStoragePanel.Properties.Resources.ResourceManager.GetString("IDS_HELPFILE"));
        }
                
        private void barButtonAbout_ItemClick(object sender, ItemClickEventArgs e)
        {
        	AboutForm aboutForm = new AboutForm();
            aboutForm.ShowDialog();
        }

        private void barButtonAggNovita_ItemClick(object sender, ItemClickEventArgs e)
        {
            Process.Start(DMTStoragePanel.Properties.Resources.ResourceManager.GetString("IDS_SITO_AGG_E_NOVITA"));            
        }

        private void barButtonSitoOBRAZO_ItemClick(object sender, ItemClickEventArgs e)
        {
            Process.Start(DMTStoragePanel.Properties.Resources.ResourceManager.GetString("IDS_SITO"));
        }

        private void barButtonAssistenzaRemota_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The program name comes from the application settings; StartHelperProgram handles the
            // launch failure.
            StartHelperProgram(DMTStoragePanel.Properties.Settings.Default.RemoteAssistenceProgramName, "Impossibile avviare il collegamento con l'assistenza remota");
        }        

		#endregion Event handlers        

        private void barButtonItemRiepilogoGenerale_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Index 0 is the Home tile page, not the summary grid.
            xtraTabControlRoot.SelectedTabPageIndex = 0;
        }

        private void barButtonItemContabili_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The tab is switched before the control is told which document set to show.
            xtraTabControlRoot.SelectedTabPageIndex = 1;
            riepilogoGeneraleControl.ShowDocumentiContabili();
        }

        private void barButtonItemDocumentiVendita_ItemClick(object sender, ItemClickEventArgs e)
        {
            xtraTabControlRoot.SelectedTabPageIndex = 1;
            riepilogoGeneraleControl.ShowDocumentiVendita();
        }

        private void barButtonItemImpostazioni_ItemClick(object sender, ItemClickEventArgs e)
        {
            riepilogoGeneraleControl.ShowImpostazioni();
        }

        private void barButtonItemFiltri_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The item is a check button, and Down is already its new state when ItemClick fires,
            // so the filter panel follows the button.
            riepilogoGeneraleControl.SetFilterVisibility((e.Item as BarButtonItem).Down);
        }

        private void barButtonItemElimina_ItemClick(object sender, ItemClickEventArgs e)
        {
            AttivitaArchiviazione attivitaSelezionata = riepilogoGeneraleControl.GetAttivitaSelezionata();

            // With no selected activity, nothing happens.
            if (attivitaSelezionata != null)
            {
                switch (attivitaSelezionata.StatoAttivita)
                {
                    case TipoStatoAttivita.NonDefinito:
                        break;
                    case TipoStatoAttivita.NonEseguito:
                    case TipoStatoAttivita.Interrotto:
                        // For activities that have not run or were interrupted, deletion needs
                        // confirmation. The summary grid is reloaded whether or not the user
                        // agrees.
                        DialogResult dlgResult = XtraMessageBox.Show(this, string.Format("Procedere con l'eliminazione dell'attività di archiviazione {0}?", attivitaSelezionata.Descrizione), Properties.Resources.MessageBoxTitle,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                        if (dlgResult == System.Windows.Forms.DialogResult.Yes)
                        {
                            EliminaAttivita(attivitaSelezionata);
                        }

                        riepilogoGeneraleControl.ReloadData();
                        break;
                    case TipoStatoAttivita.Eseguito:
                        // An executed activity whose archiving state is not Completata cannot be
                        // deleted, and a warning is shown.
                        if (attivitaSelezionata.Stato != StatoArchiviazione.Completata)
                        {
                            XtraMessageBox.Show(this, "Impossibile eliminare l'attivita selezionata, perchè già eseguita", Properties.Resources.MessageBoxTitle,
                                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            break;
                        }

                        string binMessage = string.Format("");

                        XtraMessageBox.Show(this, "", Properties.Resources.MessageBoxTitle,
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                        break;
                    case TipoStatoAttivita.InEsecuzione:                        
                        string messageText = string.Empty;
                        // The confirmation text includes the start time when AttivaDa is known,
                        // and otherwise says the start time is unknown.
                        if (attivitaSelezionata.AttivaDa.HasValue)
                        {
                            messageText = string.Format("L'attivita {0} è in esecuzione, ed è stata avviata alla data {1}.\nProcedere alla sua eliminazione?", 
                                attivitaSelezionata.Descrizione, ModelHelper.GetDataFormattataConOra(attivitaSelezionata.AttivaDa.Value));
                        }
                        else
                        {
                            messageText = string.Format("L'attivita {0} è in esecuzione, ma non si conosce la sua data di avvio.\nProcedere alla sua eliminazione?", attivitaSelezionata.Descrizione);
                        }

                        DialogResult dr = XtraMessageBox.Show(this, messageText, Properties.Resources.MessageBoxTitle, 
                            MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                        if (dr == DialogResult.Yes)
                        {
                            EliminaAttivita(attivitaSelezionata);
                        }

                        break;
                    default:
                        break;
                }
            }
        }

        private void EliminaAttivita(AttivitaArchiviazione attivitaSelezionata)
        {
            // The scheduled task that refers to the activity's document is deleted first. If the
            // document row is then missing, only the task is removed.
            using (TaskSchedulerManager tsm = new TaskSchedulerManager(DMTApplicationGlobals.Instance.ConnectionString, 2, DMTApplicationGlobals.Instance.RegistryInfo.IDFirm))
            {
			    tsm.DeleteTaskByIDRefAttivita(DMTApplicationGlobals.Instance.CompanyName, attivitaSelezionata.IDDocumento);

                StorageDbContext ctx = new StorageDbContext(DMTApplicationGlobals.Instance.ConnectionString);

                var documento = ctx.DMS_Documenti.Find(attivitaSelezionata.IDDocumento);
                if (documento != null)
                {
                    // The log rows for the document are queued for removal with the document
                    // itself, and a single SaveChanges commits both deletions together.
                    List<DMS_Log> lstLog = ctx.DMS_Logs.Where(l => l.IDDocumento == documento.IDDocumento).ToList();
                    if (lstLog.Count > 0)
                    {
                        ctx.DMS_Logs.RemoveRange(lstLog);
                    }

                    ctx.DMS_Documenti.Remove(documento);
                    ctx.SaveChanges();
                }
            }
                    
            // Runs after the scheduler is disposed, so both views see the deleted activity gone.
            ReloadData();
        }

        private void xtraTabControlRoot_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The home page has no activity grid, so every activity button is disabled there.
            if (e.Page == xtraTabPageHome)
            {
                barButtonItemElimina.Enabled = false;
                barButtonItemFiltri.Enabled = false;
                barButtonItemImpostazioni.Enabled = false;

                barButtonItemEsegui.Enabled = false;
                barButtonItemInterrompi.Enabled = false;
                barButtonItemRipianifica.Enabled = false;
            }
            else
            {
                // On the summary page only Filtri is enabled here; the others wait for a row to be
                // selected.
                barButtonItemFiltri.Enabled = true;
            }
        }

        private void barButtonItemOpenSite_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The CCT and Postel buttons both use this handler, so whichever one is visible
                // opens the URL chosen by LoadStorageModality.
                Process.Start(_UrlSite);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(String.Format("Si è verificato un errore inaspettato: \n{0}", ex.Message),
                    DMTApplicationGlobals.Instance.ProductNameVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void barButtonItemAggiorna_ItemClick(object sender, ItemClickEventArgs e)
        {
            ReloadData();
        }

        /// <summary>
        /// Both views are reloaded so the tiles and the grid show the same data.
        /// </summary>
        private void ReloadData()
        { 
            homeTileControl.ReloadData();
            riepilogoGeneraleControl.ReloadData();
        }

        private void barButtonItemEsegui_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The buttons are set to the InEsecuzione state from RowActivitySelected before the
            // control starts the run.
            barButtonItemElimina.Enabled = false;
            barButtonItemEsegui.Enabled = false;
            barButtonItemInterrompi.Enabled = true;

            riepilogoGeneraleControl.EseguiAdesso();
        }

        private void barButtonItemFirma_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The same wait-cursor pattern as the registers button, around another synchronous
            // CallExe.
            DMTApplicationGlobals.Instance.CallExe(300, this, 0);
            Cursor.Current = Cursors.Default;
        }

        private void barButtonItemInterrompi_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The buttons are set to the Interrotto state from RowActivitySelected, so Ripianifica
            // is available straight away.
            barButtonItemInterrompi.Enabled = false;
            barButtonItemRipianifica.Enabled = true;
            barButtonItemElimina.Enabled = false;

            riepilogoGeneraleControl.Interrompi();
        }

        private void barButtonItemRipianifica_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Button states are left unchanged here until the next RowActivitySelected event.
            riepilogoGeneraleControl.Ripianifica();
        }
	}
}
