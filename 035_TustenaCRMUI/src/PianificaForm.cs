/*
 * Schedules a recurring run of TustenaCRM.exe for the current user and logs the outcome to the
 * activity history. On load, the form asks TaskSchedulerManager for the existing task of this task
 * type and shows a warning only when that task is on another computer. The Pianifica button stays
 * disabled until the recurrence control reports valid credentials. Clicking it creates a COM
 * helper, hooks the creation event to an info log, and registers the task with the interval,
 * executable path, arguments and domain credentials from the control; a COMException is logged as
 * an error instead.
 */
using Lorbemex.OBRAZO.ActivityHistory;
using Lorbemex.OBRAZO.ActivityHistory.Model;
using Lorbemex.OBRAZO.WTaskScheduler;
using Lorbemex.OBRAZO.WTaskScheduler.Model;
using System;
using System.IO;
using System.Runtime.InteropServices;
using TustenaCRMUI.Controls;
using TustenaCRMUI.Properties;

namespace TustenaCRMUI
{
    public partial class PianificaForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The button starts disabled, and the database user is handed to the recurrence control
        /// before its credentials event is hooked up.
        /// </summary>
        public PianificaForm()
        {
            InitializeComponent();
            this.simpleButtonPianifica.Enabled = false;
            this.opzioniRicorrenzaControl.UtenteConnessioneDb = TCApplicationGlobals.Instance.ApplicationGlobals.Utente;
            this.opzioniRicorrenzaControl.CredenzialiVerificateEvent += new EventHandler<CredenzialiVerificateArgs>(this.OpzioniRicorrenzaControl_CredenzialiVerificateEvent);
        }

        void OpzioniRicorrenzaControl_CredenzialiVerificateEvent(object sender, CredenzialiVerificateArgs e)
        {
            // Runs on every verification, so a later failed check disables the button again.
            this.simpleButtonPianifica.Enabled = e.Valide;
        }

        private void PianificaForm_Load(object sender, EventArgs e)
        {
            // The manager is built from the connection string, the task type as an int, and 0, and
            // is disposed when the using block ends.
            using (TaskSchedulerManager tsManager = new TaskSchedulerManager(TCApplicationGlobals.Instance.ApplicationGlobals.GetConnectionString(), (int)Lorbemex.OBRAZO.TustenaCRM.TustenaServicesManager.TipoTask, 0))
            {
                AttivitaPianificate ap = tsManager.AttivitaDaTipoTask();
                // A null result or a task on this same machine hides the warning group. For
                // example, a task on "PC-A" opened from "PC-B" fills {0} with "PC-A" and {1} with
                // "PC-B".
                if(ap!=null && ap.NomePC!=Environment.MachineName)
                {
                    this.layoutControlGroupAttivitaEsistente.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.labelControlAttivitaEsistente.Text = string.Format(Resources.WarningSchedulazionePresente, ap.NomePC, Environment.MachineName);
                    this.textEditPCDa.Text = ap.NomePC;
                    this.textEditPCNEw.Text = Environment.MachineName;
                    // Returning here skips the line below that would hide the warning group.
                    return;
                }
                this.layoutControlGroupAttivitaEsistente.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        private void simpleButtonPianifica_Click(object sender, EventArgs e)
        {
            try
            {
                using (TaskSchedulerManager tsManager = new TaskSchedulerManager(TCApplicationGlobals.Instance.ApplicationGlobals.GetConnectionString(), (int)Lorbemex.OBRAZO.TustenaCRM.TustenaServicesManager.TipoTask, 0))
                {
                    // Creates the COM component by CLSID (the interop assembly's class registered
                    // with it, where there is one) so its fnCryptString can encrypt the
                    // connection string before it goes on the task's command line.
                    Guid clsid = new Guid("7E2E64E9-11B8-11D3-ABEB-00105A2FBE08");
                    Type obrazoFunctions = Array.Find(typeof(obrazoFunctionsLib.Functions).Assembly.GetTypes(), t => t.IsClass && t.GUID == clsid) ?? Type.GetTypeFromCLSID(clsid);
                    obrazoFunctionsLib.Functions obrazoFunctionsCOM = (obrazoFunctionsLib.Functions)Activator.CreateInstance(obrazoFunctions);
                    // The handler is attached before CreateRecurrentTask, so any creation
                    // notification raised by that call reaches it.
                    tsManager.AttivitaPianificataCreata += new EventHandler<AttivitaPianificataCreataEventArgs>(this.TsManager_AttivitaPianificataCreata);
                    // The task arguments are the encrypted connection string and the user ID,
                    // separated by one space. The description is formatted from the user name,
                    // database and server.
                    tsManager.CreateRecurrentTask(TCApplicationGlobals.Instance.ApplicationGlobals.CompanyName,
                        this.opzioniRicorrenzaControl.IntervalloSincronizzazione,
                        Path.Combine(TCApplicationGlobals.Instance.ApplicationGlobals.Path, "TustenaCRM.exe"),
                        string.Format("{0} {1}", obrazoFunctionsCOM.fnCryptString(TCApplicationGlobals.Instance.ApplicationGlobals.GetConnectionString()), TCApplicationGlobals.Instance.ApplicationGlobals.Utente.IDUtente),
                        string.Format(Resources.DescrizioneTask, TCApplicationGlobals.Instance.ApplicationGlobals.Utente.UtenteUName, TCApplicationGlobals.Instance.ApplicationGlobals.Database, TCApplicationGlobals.Instance.ApplicationGlobals.Server),
                        this.opzioniRicorrenzaControl.UtenteDominio,
                        this.opzioniRicorrenzaControl.PasswordDominio,
                        TCApplicationGlobals.Instance.ApplicationGlobals.Utente.IDUtente,
                        TCApplicationGlobals.Instance.IdRefAttivita);
                }
            }
            catch (COMException ex)
            {
                // Only COM failures are caught here. Their message is stored as an error history
                // row, and other exceptions are not handled in this method.
                ActivityHistoryManager.CreateRowHistory(TCApplicationGlobals.Instance.ApplicationGlobals.GetConnectionString(), "Errore creazione attività pianificata",
                            ex.Message,
                            TipoHistory.Errore,
                            TCApplicationGlobals.Instance.TipoAttivita);
            }
        }

        private void TsManager_AttivitaPianificataCreata(object sender, AttivitaPianificataCreataEventArgs e)
        {
            // Records the created task's name with this machine's name as an informational history
            // row.
            ActivityHistoryManager.CreateRowHistory(TCApplicationGlobals.Instance.ApplicationGlobals.GetConnectionString(), 
                "Pianificata attività",
                string.Format("Pianificata attività {0} nel computer {1}", e.NomeAttivita, Environment.MachineName) ,
                TipoHistory.Info,
                TCApplicationGlobals.Instance.TipoAttivita);
        }
    }
}
