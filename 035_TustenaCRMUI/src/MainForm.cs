/*
 * Main ribbon window of the sync panel. LoadData fills three views: the log grid from the activity
 * history for this task type, the status bar from the scheduled activity, and the master-detail
 * grid of the last import's log rows grouped by header. The ribbon buttons refresh or delete the
 * history, plan or run a sync, and open the configuration, about and help windows. A manual run
 * checks the scheduled activity, may deactivate a running task after the user confirms, then
 * starts the services and reacts to their events. Those events set _ElaborazioneInCorso, and
 * FormClosing reads it to refuse closing mid-sync. Window settings are restored on Load and saved
 * on close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Lorbemex.OBRAZO.ActivityHistory;
using Lorbemex.OBRAZO.ActivityHistory.Model;
using Lorbemex.OBRAZO.Gestori.UISettings;
using Lorbemex.OBRAZO.TustenaCRM;
using Lorbemex.OBRAZO.TustenaCRM.Model;
using Lorbemex.OBRAZO.WTaskScheduler;
using Lorbemex.OBRAZO.WTaskScheduler.Model;
using System.Xml;
using TustenaCRMUI.Model;

namespace TustenaCRMUI
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm, IMainForm
    {
        #region .: Properties :.

        /// <summary>
        /// Reads and writes the skin of DevExpress's shared default look-and-feel, so a change
        /// reaches every control that follows the default, not just this form.
        /// </summary>
        public string SkinName
        {
            get { return DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel.SkinName; }
            set { DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel.SkinName = value; }
        }

        #endregion
        #region .: Private Members :.
        /// <summary>
        /// Set to true by ServicesStarted and back to false by ServisEnded. While it is true,
        /// FormClosing cancels every close attempt.
        /// </summary>
        private Boolean _ElaborazioneInCorso;
        #endregion
        #region .: Constructor and Destructors :.

        public MainForm()
        {
            InitializeComponent();
            // The designer leaves placeholder captions on these status items, so they are blanked
            // until InitStatusbar writes real text.
            barStaticItemLastSync.Caption = "";
            barStaticItemStatoSincronizzazione.Caption = "";
            _ElaborazioneInCorso = false;
            this.Text = String.Format(TustenaCRMUI.Properties.Resources.MainFormTitle, TCApplicationGlobals.Instance.ApplicationGlobals.NomeGestionale);
        }
        #endregion
        #region .: Events :.

        void MainForm_Load(object sender, EventArgs e)
        {
            TCApplicationGlobals.Instance.ApplicationGlobals.SetRegistryhExe(this.Handle);  
            // The settings manager needs its backing settings object before the next line reads
            // the stored "MainForm" values into this form.
            UserSettingsManager.ApplicationSettings = TustenaCRMUI.Properties.Settings.Default;
            UserSettingsManager.GetSetting<MainFormPropertiesSetting>("MainForm").GetValue(this);
            // Maps each TipoHistory value to an image index in imageCollection16Log, which holds
            // error16, info16 and warning16 at indices 0, 1 and 2.
            repositoryItemImageComboBoxTipo.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", TipoHistory.Error, 0));
            repositoryItemImageComboBoxTipo.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", TipoHistory.Info, 1));
            repositoryItemImageComboBoxTipo.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", TipoHistory.Warning, 2));
            // The last-import grid has only Info (info16 at index 1) and Error (error16 at index
            // 0) items, so it has no warning icon.
            repositoryItemImageComboBoxTipoLast.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("",  TipoDettagliUltimaImportazioneEnum.Info, 1));
            repositoryItemImageComboBoxTipoLast.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("",  TipoDettagliUltimaImportazioneEnum.Error, 0));
       
            // Called last so the image combo items exist before the grids first show their data.
            LoadData();
        }

        private void LoadData()
        {
            bindingSourceLog.DataSource = ActivityHistoryManager.GetHistoryFromTask(TCApplicationGlobals.Instance.ApplicationGlobals.GetConnectionString(), TustenaServicesManager.TipoTask);
            AttivitaPianificate attivita;
            // The manager is disposed as soon as the scheduled activity is read. A null result
            // means nothing is scheduled, and InitStatusbar handles that case.
            using (TaskSchedulerManager tm = new TaskSchedulerManager(TCApplicationGlobals.Instance.ApplicationGlobals.GetConnectionString(), ((Int32)TustenaServicesManager.TipoTask), 0))
                attivita = tm.AttivitaDaTipoTask();
            InitStatusbar(attivita);
            bindingSourceLastDetail.DataSource = LoadLastDetail();
            // Forces the grid to build its rows from the new data source now, so RowCount below
            // counts the freshly loaded headers and not the old ones.
            gridControlLastDetail.ForceInitialize();
            // Expands relation 0 (the "Dettagli" level) of every master row, so each header's log
            // entries show without a click.
            for(int r=0;r< gridViewLastDetail.RowCount;r++)
                gridViewLastDetail.SetMasterRowExpandedEx(r, 0, true);
        }

        /// <summary>
        /// Takes the headers flagged ConfigurazioneTustena == 1 and their log rows, and builds one
        /// master item per header with its rows as the detail list. The rows are materialized with
        /// ToList before GroupBy, so grouping and DecodeTesto run in memory. Grouping starts from
        /// the log rows, so a header with no rows gets no item. For example, rows for IDs 3, 3 and
        /// 7 give two items, and item 3 has two details.
        /// </summary>
        private BindingList<DettagliUltimaImportazione> LoadLastDetail()
	    {
            using (TustenaCRMDbContext db = new TustenaCRMDbContext(TCApplicationGlobals.Instance.ApplicationGlobals.GetConnectionString()))
            {
                var testate = db.TestataIE.Where(t => t.ConfigurazioneTustena == 1).Select(t => new { ID = t.IDTestataIE, Descrizione = t.TestataIEDescrizione }).ToList();
                // The IDs alone are pulled out so the log query filters on a plain list with
                // Contains.
                var testateId = testate.Select(t => t.ID).ToList();
                List<DettagliUltimaImportazione> listDettagli = db.TestataIELog.Where(l => testateId.Contains(l.IDTestataIE)).ToList().GroupBy(l => l.IDTestataIE).Select(lg => new DettagliUltimaImportazione()
                {
                    IDTestataIE = lg.Key,
                    Descrizione = testate.Where(t => t.ID == lg.Key).Select(t => t.Descrizione).FirstOrDefault(),
                    Dettagli = new BindingList<DettaglioUltimaImportazione>(
                                                lg.ToList().Select(d => new DettaglioUltimaImportazione()
                                                    {
                                                        DataOra = d.DataOra,
                                                        Descrizione = d.Descrizione,
                                                        Sorgente = d.Sorgente,
                                                        Testo = DecodeTesto(d.Testo),
                                                        Tipo = (TipoDettagliUltimaImportazioneEnum)d.Tipo
                                                    }).ToList()
                                   )
                }).ToList();
                return new BindingList<DettagliUltimaImportazione>(listDettagli);
                
            }
	    }

        /// <summary>
        /// Parses the stored text as XML and returns the inner text of the last child of the
        /// document's second top-level node. When an XML declaration comes first, that node is the
        /// root element. Setting XmlResolver to null stops the parser from fetching external
        /// resources while it loads.
        /// </summary>
        private string DecodeTesto(string testo)
        {
            var xDoc = new XmlDocument();
            xDoc.XmlResolver = null;
            xDoc.InnerXml = testo;
            return xDoc.ChildNodes[1].LastChild.InnerText;
        }

        /// <summary>
        /// Three cases. With nothing scheduled, only one item gets text. With no AttivaDa, the
        /// state item says no date is available. Otherwise it shows AttivaDa as dd/MM/yyyy -
        /// HH:mm:ss. In the last two cases the other item names the PC and the interval in minutes.
        /// </summary>
        private void InitStatusbar(AttivitaPianificate attivita)
        {
            if (attivita == null)
            {
                barStaticItemLastSync.Caption = "Nessuna attività di sincronizzazione pianificata";
                barStaticItemStatoSincronizzazione.Caption = String.Empty;
                return;
            }

            if (attivita.AttivaDa == null)
            {
                barStaticItemStatoSincronizzazione.Caption = String.Format("Data ultima sincronizzazione non disponibile");
                barStaticItemLastSync.Caption = String.Format("Sincronizzazione pianificata sul computer {0} ogni {1} minuti", attivita.NomePC, attivita.IntervalloSincronizzazione);
                return;
            }

            // Only argument {0} appears in the format string, so the PC name and interval passed
            // here are not shown in this caption.
            barStaticItemStatoSincronizzazione.Caption = String.Format("Ultima sincronizzazione {0} ", ((DateTime)attivita.AttivaDa).ToString("dd/MM/yyyy - HH:mm:ss"), attivita.NomePC, attivita.IntervalloSincronizzazione.ToString());
            barStaticItemLastSync.Caption = String.Format("Sincronizzazione pianificata sul computer {0} ogni {1} minuti", attivita.NomePC, attivita.IntervalloSincronizzazione);
        }

        private void barButtonItemAggiornaCronologia_ItemClick(object sender, ItemClickEventArgs e)
        {
            LoadData();
        }

        private void barButtonItemEliminaCronologia_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Deletion happens only on Yes. The reload afterwards clears the removed rows from the
            // log grid.
            if (XtraMessageBox.Show(this, "Procedere con la cancellazione delle informazioni sulle attività di sincronizzazione eseguite?", TustenaCRMUI.Properties.Resources.TitleDefault, MessageBoxButtons.YesNo,
                     MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
            {
                ActivityHistoryManager.DeleteHistoryByTask(TCApplicationGlobals.Instance.ApplicationGlobals.GetConnectionString(), TustenaServicesManager.TipoTask);
                LoadData();
            }
        }

        private void barButtonItemPianifica_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Created outside a using block, so the finally below disposes it even if the dialog
            // throws.
            TaskSchedulerManager taskSchedulerManager = new TaskSchedulerManager(TCApplicationGlobals.Instance.ApplicationGlobals.GetConnectionString(), (int)TustenaServicesManager.TipoTask, 0);
            try
            {
                // The plan dialog opens only when no running task blocks it. The data reloads only
                // when the dialog returns OK.
                if (!ElaborazioneAttiva(taskSchedulerManager.AttivitaDaTipoTask()))
                    if (new PianificaForm().ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                        LoadData();
            }
            finally 
            {
                if (taskSchedulerManager != null)
                    taskSchedulerManager.Dispose();
            }
        }

        /// <summary>
        /// The await hands control back to the message loop, and the service events update the UI.
        /// The await is inside the using block, so the scheduler manager is disposed only after
        /// StartServicesAsync completes.
        /// </summary>
        private async void barButtonItemEsegui_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (TaskSchedulerManager taskSchedulerManager = new TaskSchedulerManager(TCApplicationGlobals.Instance.ApplicationGlobals.GetConnectionString(), (int)TustenaServicesManager.TipoTask, 0))
            {
                AttivitaPianificate attivita = taskSchedulerManager.AttivitaDaTipoTask();
                if (attivita == null)
                {
                    XtraMessageBox.Show(this, "Attenzione! Nessuna attività di sincronizzazione schedulata. Impossibile procedere con l'esecuzione manuale.", TustenaCRMUI.Properties.Resources.TitleDefault, MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    return;
                }
                if (!ElaborazioneAttiva(attivita))
                {
                    // A history row recording the machine and user is written before the services
                    // are started.
                    ActivityHistoryManager.CreateRowHistory(TCApplicationGlobals.Instance.ApplicationGlobals.GetConnectionString(), "Avvio sincronizzazione manuale", String.Format(
                                "Richiesta sincronizzazione manuale dal computer {0} dall'utente {1}", Environment.MachineName, TCApplicationGlobals.Instance.ApplicationGlobals.Utente.UtenteUName),
                                                            TipoHistory.Info, TustenaServicesManager.TipoTask);

                    TustenaServicesManager tustenaServicesManager = new TustenaServicesManager(TCApplicationGlobals.Instance.ApplicationGlobals.GetConnectionString(), TCApplicationGlobals.Instance.ApplicationGlobals.Utente.IDUtente);
                    // The handlers are attached before StartServicesAsync is called, so events
                    // raised during the start are received.
                    tustenaServicesManager.ServicesStarted += ServiceManager_ServicesStarted;
                    tustenaServicesManager.ServisEnded += ServiceManager_ServisEnded;
                    tustenaServicesManager.ServiceInProgress += ServiceManager_ServiceInProgress;
                    await tustenaServicesManager.StartServicesAsync();
                }
            }
        }

        /// <summary>
        /// Returns true only when a task is marked active and the user refuses to cancel it, which
        /// tells the caller to stop. If the user accepts, the task is deactivated and false lets
        /// the caller go on. A null activity, or one not active, also returns false.
        /// </summary>
        private Boolean ElaborazioneAttiva(AttivitaPianificate attivita)
        {
            if (attivita == null) return false;

            if (attivita.Attiva == true)
            {
                String messaggio = "Attività di sincronizzazione in corso. Procedere al suo annullamento e continuare con l'operazione richiesta?";
                // When the start time is known, the prompt includes it as HH:mm:ss followed by the
                // long date.
                if (attivita.AttivaDa != null)
                    messaggio = String.Format("Attività di sincronizzazione in corso dalle ore {0} del giorno {1}.\nProcedere al suo annullamento e continuare con l'operazione richiesta?",
                                    ((DateTime)attivita.AttivaDa).ToString("HH:mm:ss"), ((DateTime)attivita.AttivaDa).ToLongDateString());
                if (XtraMessageBox.Show(this, messaggio, TustenaCRMUI.Properties.Resources.TitleDefault, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
                {
                    using (TaskSchedulerManager taskSchedulerManager = new TaskSchedulerManager(TCApplicationGlobals.Instance.ApplicationGlobals.GetConnectionString(), (int)TustenaServicesManager.TipoTask, 0))
                    {
                        taskSchedulerManager.DisattivaTask();
                        return false;
                    }
                }
                else
                    return true;
            }
            return false;
        }

        void ServiceManager_ServiceInProgress(object sender, EventArgs e)
        {
            // Every progress event reloads all three views from the database.
            LoadData();
        }

        void ServiceManager_ServisEnded(object sender, EventArgs e)
        {
            barEditItemSyn.Visibility = BarItemVisibility.Never; 
            LoadData();
            XtraMessageBox.Show(this, "Attività di sincronizzazione conclusa", TustenaCRMUI.Properties.Resources.TitleDefault, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // The flag is cleared only after the user dismisses the message, so closing stays
            // blocked until then.
            _ElaborazioneInCorso = false;
            ribbonPageGroupSincronizzazione.Enabled = true;
        }

        void ServiceManager_ServicesStarted(object sender, EventArgs e)
        {
            // Disabling the group stops a second run or a planning request while services are
            // running.
            ribbonPageGroupSincronizzazione.Enabled = false;
            barEditItemSyn.Visibility = BarItemVisibility.Always;
            barStaticItemStatoSincronizzazione.Caption  = "Sincronizzazione in corso";
            _ElaborazioneInCorso = true;
        }

        private void barButtonItemConfigura_ItemClick(object sender, ItemClickEventArgs e)
        {
            ConfiguraDocumentiForm formConfiguraDocumenti = new ConfiguraDocumentiForm();
            formConfiguraDocumenti.ShowDialog(this);
        }

        private void barButtonItemInformazioniSu_ItemClick(object sender, ItemClickEventArgs e)
        {
            AboutForm formAbout = new AboutForm();
            formAbout.ShowDialog(this);
        }

        private void barButtonItemHelp_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the help file in the application folder through the shell's file association.
            System.Diagnostics.Process.Start(Path.Combine(TCApplicationGlobals.Instance.ApplicationGlobals.Path, "Lorbemex.chm"));
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling here keeps the window open while services run. The close goes ahead only
            // after ServisEnded clears the flag.
            if (_ElaborazioneInCorso == true)
            {
                XtraMessageBox.Show(this, "Attività di sincronizzazione in corso.\nAttendere la sua conclusione per chiudere l'applicazione.", TustenaCRMUI.Properties.Resources.TitleDefault, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
                return;
            }

            UserSettingsManager.SetSetting<MainFormPropertiesSetting>("MainForm", this);
            // SetSetting only writes into the settings object. Save is what persists the values
            // for the next Load.
            TustenaCRMUI.Properties.Settings.Default.Save();
            TCApplicationGlobals.Instance.ClearRegistry();
        }

        private void gridViewLog_DoubleClick(object sender, EventArgs e)
		{
            // Negative handles, such as a group row or no focused row, are skipped. The as cast
            // passes null to the dialog if the row is not an AttivaPianificataHistory.
            if (gridViewLog.FocusedRowHandle > -1)
            {
                DettaglioLogForm dlg = new DettaglioLogForm(gridViewLog.GetFocusedRow() as AttivitaPianificataHistory);
                dlg.ShowDialog(this);
            }
        }
        #endregion
    }
}
