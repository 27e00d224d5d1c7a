/*
 * Runs a first-start wizard whose four pages are tabs of a DevExpress tabbed group, with the tab
 * headers hidden so that only the step controls' Next and Previous events move between pages,
 * using each control's Position. The full constructor hands its dependencies to the credentials
 * and task-planning step controls. When the summary control raises Load, SetExecutableStep copies
 * the values gathered on those controls into the provisioning steps found in
 * _Provisioning.StepsDictionary and fills the summary's trace list. StartProvisioningAsync then
 * runs the provisioning, and ReportProgress rewrites trace entries as steps report back. The trace
 * list must be in place before the run starts, because both later methods read it.
 */
#region

using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Appccelerate.EventBroker;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Lorbemex.OBRAZO.Gestori.Provisioning;
using Lorbemex.OBRAZO.DorriNex.AttivitaPianificata;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.Jobs;
using Lorbemex.OBRAZO.DorriNex.UI.Provisioning.Steps;
using Lorbemex.OBRAZO.DorriNex.UI.Service;

using Lorbemex.OBRAZO.DorriNex.UI.Provisioning.StepControls;

#endregion

namespace Lorbemex.OBRAZO.DorriNex.UI.Provisioning
{
    /// <summary>
    ///     Wizard di primo avvio del Lorbemex Hub, costruito utilizzando la libreria DevExpress.
    /// </summary>
    public partial class ProvisioningWrd : XtraForm
    {
        #region Constants & Fields

        /// <summary>
        ///     Stringa di appendice allo step in corso nel wizard di primo avvio.
        /// </summary>
        private const string INCORSO = " in corso...";

        /// <summary>
        ///     Oggetto contenente tutti gli step relativi al wizard di primo avvio.
        /// </summary>
        private ThisProvisioning _Provisioning;

        #endregion Constants & Fields

        #region Constructors & Destructors

        /// <summary>
        ///     Costruttore di default del ProvisioningWrd.
        /// </summary>
        public ProvisioningWrd()
        {
            // Builds only the designer layout: _Provisioning stays null and the step controls get
            // none of the dependencies that the provisioning run later reads from them.
            InitializeComponent();
        }

        /// <summary>
        ///     Costruttore specifico del ProvisioningWrd.
        /// </summary>
        /// <param name="provisioning">Interfaccia del generico provisioning.</param>
        /// <param name="authenticationInfo">Interfaccia per l'ottenimento delle informazioni di autenticazione.</param>
        /// <param name="dbContextFactory">Factory con la quale il Credenziali Studio Step recupera le info per proseguire.</param>
        /// <param name="serviceFactory">Factory per la creazione dei servizi interni.</param>
        /// <param name="configuration">Il provider di configurazione di Hub.</param>
        /// <param name="firmId">Id della company</param>
        /// <param name="aziendaDownloaderFactory">Factory per il recupero dello Schedule Time.</param>
        /// <param name="aziendaWebServiceFactory">Factory per il Web Service all'anagrafica aziende.</param>
        /// <param name="obrazoEnv">Provider del ObrazoEnvironment.</param>
        /// <param name="settings">Impostazioni del programma.</param>
        /// <param name="attivitaPianificataAttivo">Configurazione dell'attività pianificata attivo per il primo avvio.</param>
        /// <param name="attivitaPianificataPassivo">Configurazione dell'attività pianificata passivo per il primo avvio.</param>
        /// <param name="eventBroker">Il broker degli eventi.</param>
        /// <param name="sincronizzaJobFactory">Factory per la creazione del job di sincronizzazione azienda.</param>
        public ProvisioningWrd(ProvisioningBase provisioning, AsyncLazy<IAuthenticationInfoProvider> authenticationInfo, IDbContextFactory<DorriNexDbContext> dbContextFactory, ServiceFactory serviceFactory, AsyncLazy<ITSHubConfiguration> configuration, int firmId,
          Func<IAziendaWebService, IAziendaDownloader> aziendaDownloaderFactory, Func<string, IAziendaWebService> aziendaWebServiceFactory, AsyncLazy<IDMTEnvironment> obrazoEnv, IDMTSettings settings,
            IAttivitaPianificataAttivoProvisioningConfig attivitaPianificataAttivo, IAttivitaPianificataPassivoProvisioningConfig attivitaPianificataPassivo, IEventBroker eventBroker, Func<IAziendaDownloader, DorriNexDbContext, ISincronizzaAziendaJob> sincronizzaJobFactory)
        {
         
            // Must run first, because the step control fields assigned below are created inside
            // InitializeComponent.
            InitializeComponent();
            this.credenzialiHubStepControl.FirmId = firmId;
            this.credenzialiHubStepControl.dbContextFactory = dbContextFactory;
            this.credenzialiHubStepControl.configuration = configuration;
            this.credenzialiHubStepControl.serviceFactory = serviceFactory;
            this.credenzialiHubStepControl.AziendaDownloaderFactory = aziendaDownloaderFactory;
            this.credenzialiHubStepControl.AziendaWebServiceFactory = aziendaWebServiceFactory;
            this.credenzialiHubStepControl.EventBroker = eventBroker;
            this.credenzialiHubStepControl.SincronizzaJobFactory = sincronizzaJobFactory;
            this.credenzialiHubStepControl.AuthenticationInfo = authenticationInfo;
            // Runs after every dependency above has been assigned to the control, so whichever of
            // them it reads is already set.
            this.credenzialiHubStepControl.FillDatiAzienda();
            this.pianificaTaskStepControl.FirmId = firmId;
            this.pianificaTaskStepControl.Settings = settings;
            this.pianificaTaskStepControl.ObrazoEnv = obrazoEnv;
            this.pianificaTaskStepControl.AttivitaPianificataAttivo = attivitaPianificataAttivo;
            this.pianificaTaskStepControl.AttivitaPianificataPassivo = attivitaPianificataPassivo;

            // Opens the wizard on the first tab page, which is the welcome page.
            this.tabbedControlGroupRoot.SelectedTabPageIndex = 0;

            SkinManager.EnableFormSkins();
            // AppearanceObject.DefaultFont is static, so this font also applies to DevExpress
            // appearances outside this form.
            AppearanceObject.DefaultFont = new System.Drawing.Font("Segoe UI", 8.25F);


            // Lets the Esc key trigger the welcome step's previous button, which is relabelled
            // Annulla below.
            CancelButton = this.welcomeStepControl.PrevisuButton;

            // The as cast gives null when the object passed in is not a ThisProvisioning;
            // SetExecutableStep and StartProvisioningAsync both dereference this field.
            this._Provisioning = provisioning as ThisProvisioning;

            this.welcomeStepControl.PreviusVisible = true;
            this.welcomeStepControl.PreviusText = "Annulla";

            this.welcomeStepControl.NextVisible = true;
            this.welcomeStepControl.NextText = "&Avanti >";

            this.credenzialiHubStepControl.NextVisible = true;
            // Next starts disabled on the credentials and planning steps; nothing in this form
            // enables it again, so that is left to the step controls.
            this.credenzialiHubStepControl.NextEnabled = false;
            this.credenzialiHubStepControl.NextText = "&Avanti >";
            this.credenzialiHubStepControl.PreviusVisible = true;
            this.credenzialiHubStepControl.PreviusText = "< &Indietro";

            this.pianificaTaskStepControl.NextVisible = true;
            this.pianificaTaskStepControl.NextEnabled = false;
            this.pianificaTaskStepControl.NextText = "&Avanti >";
            this.pianificaTaskStepControl.PreviusVisible = true;
            this.pianificaTaskStepControl.PreviusText = "< &Indietro";

            // The summary page shows only a Chiudi button and no previous button, so once
            // provisioning has started the wizard cannot go back.
            this.summaryStepControl.NextVisible = true;
            this.summaryStepControl.NextText = "&Chiudi";
            this.summaryStepControl.PreviusVisible = false;
        }


        #endregion Constructors & Destructors

        /// <summary>
        /// Positions are 0 from the designer until this runs. With the tab order Welcome,
        /// Credenziali, Pianifica, Summary, they become 0, 1, 2 and 3, and the navigation handlers
        /// select tabs by these values.
        /// </summary>
        private void ProvisioningWrd_Load(object sender, EventArgs e)
        {
            this.tabbedControlGroupRoot.ShowTabHeader = DefaultBoolean.False;
            this.welcomeStepControl.Position = this.tabbedControlGroupRoot.TabPages.IndexOf(layoutControlGroupWelcom);
            this.credenzialiHubStepControl.Position =
                this.tabbedControlGroupRoot.TabPages.IndexOf(this.layoutControlGroupCredenziali);
            this.pianificaTaskStepControl.Position =
                this.tabbedControlGroupRoot.TabPages.IndexOf(this.layoutControlGroupPianifica);
            this.summaryStepControl.Position = tabbedControlGroupRoot.TabPages.IndexOf(layoutControlGroupSummary);
        }

        #region Methods


        /// <summary>
        /// Reads all three steps by their string keys; an as cast yields null if a stored step has
        /// another type. Only two trace entries are created, so progress reports for
        /// AssociaClientiFornitori find no entry and change nothing on the summary.
        /// </summary>
        private void SetExecutableStep()
        {
            //crea la lista dei trace
            var traces = new BindingList<TraceActivity>();
            // Inizializzazione della lista di provisioningActivity
            var saltaCreazioneTasks = this.pianificaTaskStepControl.SaltaCreazioneTasks;

            var salvataggioCredenzialiTecnicheStep =
                this._Provisioning.StepsDictionary["SalvataggioCredenzialiTecniche"] as
                    SalvataggioCredenzialiTecnicheStep;
            var associaClientiFornitoriStep =
                this._Provisioning.StepsDictionary["AssociaClientiFornitori"] as AssociaClientiFornitoriStep;
            var pianificaAttivitaStep =
                this._Provisioning.StepsDictionary["PianificaAttivita"] as PianificaAttivitaStep;

            // ReportProgress treats the entry after a finished one as the next running step, so
            // the order of these Add calls is the order in which the summary shows progress.
            traces.Add(new TraceActivity
            {
                Name = "SalvataggioCredenzialiTecniche",
                State = StateActivityEnum.Incoda,
                Description = "Salvataggio credenziali tecniche"
            });

            //le attività pianificate devono sempre essere valorizzate
            traces.Add(new TraceActivity
            {
                Name = "PianificaAttivita",
                State = saltaCreazioneTasks ? StateActivityEnum.Disabled : StateActivityEnum.Incoda,
                Description = "Creazione attività pianificate"
            });

            //Passaggio delle informazioni allo step salvataggio credenziali
            salvataggioCredenzialiTecnicheStep.dbContextFactory = this.credenzialiHubStepControl.dbContextFactory;
            // Everything handed to the credentials step comes from the credentials control,
            // including the values the user entered there.
            salvataggioCredenzialiTecnicheStep.FirmId = this.credenzialiHubStepControl.FirmId;
            salvataggioCredenzialiTecnicheStep.serviceFactory = this.credenzialiHubStepControl.serviceFactory;
            salvataggioCredenzialiTecnicheStep.configuration = this.credenzialiHubStepControl.configuration;
            salvataggioCredenzialiTecnicheStep.authenticationInfo = this.credenzialiHubStepControl.AuthenticationInfo;
            salvataggioCredenzialiTecnicheStep.aziendaDownloaderFactory =
                this.credenzialiHubStepControl.AziendaDownloaderFactory;
            salvataggioCredenzialiTecnicheStep.aziendaWebServiceFactory =
                this.credenzialiHubStepControl.AziendaWebServiceFactory;
            salvataggioCredenzialiTecnicheStep.sincronizzaJobFactory =
                this.credenzialiHubStepControl.SincronizzaJobFactory;
            salvataggioCredenzialiTecnicheStep.CredenzialiHubId = this.credenzialiHubStepControl.CredenzialiHubId;
            salvataggioCredenzialiTecnicheStep.CredenzialiHubSecret =
                this.credenzialiHubStepControl.CredenzialiHubSecret;
            salvataggioCredenzialiTecnicheStep.CredenzialiHubStartFrom =
                this.credenzialiHubStepControl.CredenzialiHubStartFrom;
            salvataggioCredenzialiTecnicheStep.CredenzialiHubCCT = this.credenzialiHubStepControl.CredenzialiHubCCT;
            salvataggioCredenzialiTecnicheStep.CredenzialiHubFirmType =
                this.credenzialiHubStepControl.CredenzialiHubFirmType;
            salvataggioCredenzialiTecnicheStep.ConfermaAutomatica = this.credenzialiHubStepControl.ConfermaAutomatica;
            salvataggioCredenzialiTecnicheStep.AziendaHubId = this.credenzialiHubStepControl.AziendaHubId;
            salvataggioCredenzialiTecnicheStep.DocsXFiliale = this.credenzialiHubStepControl.DocsXFiliale;
            salvataggioCredenzialiTecnicheStep.AllegaPDF = this.credenzialiHubStepControl.AllegaPDF;

            //Passaggio informazioni allo step di associazione
            associaClientiFornitoriStep.FirmId = this.credenzialiHubStepControl.FirmId;
            // The association step gets the same shared factories and configuration, but none of
            // the entered credential values.
            associaClientiFornitoriStep.eventBroker = this.credenzialiHubStepControl.EventBroker;
            associaClientiFornitoriStep.serviceFactory = this.credenzialiHubStepControl.serviceFactory;
            associaClientiFornitoriStep.configuration = this.credenzialiHubStepControl.configuration;
            associaClientiFornitoriStep.authenticationInfo = this.credenzialiHubStepControl.AuthenticationInfo;
            associaClientiFornitoriStep.aziendaDownloaderFactory =
                this.credenzialiHubStepControl.AziendaDownloaderFactory;
            associaClientiFornitoriStep.aziendaWebServiceFactory =
                this.credenzialiHubStepControl.AziendaWebServiceFactory;
            associaClientiFornitoriStep.sincronizzaJobFactory =
                this.credenzialiHubStepControl.SincronizzaJobFactory;

            //Passaggio delle informazioni allo step di pianifica attività
            pianificaAttivitaStep.SaltaCreazioneTasks = saltaCreazioneTasks;
            // The planning values come from the task-planning control, apart from
            // SaltaCreazioneTasks, which was read at the start of this method.
            pianificaAttivitaStep.FirmId = this.pianificaTaskStepControl.FirmId;
            pianificaAttivitaStep.ObrazoEnv = this.pianificaTaskStepControl.ObrazoEnv;
            pianificaAttivitaStep.Settings = this.pianificaTaskStepControl.Settings;
            pianificaAttivitaStep.AttivitaPianificataAttivo = this.pianificaTaskStepControl.AttivitaPianificataAttivo;
            pianificaAttivitaStep.AttivitaPianificataPassivo =
                this.pianificaTaskStepControl.AttivitaPianificataPassivo;
            pianificaAttivitaStep.IntervalloSincronizzazione =
                this.pianificaTaskStepControl.IntervalloSincronizzazione;
            pianificaAttivitaStep.UtenteDominio = this.pianificaTaskStepControl.UtenteDominio;
            pianificaAttivitaStep.PasswordDominio = this.pianificaTaskStepControl.PasswordDominio;

            
            // Assigned last. StartProvisioningAsync and ReportProgress both read this same list
            // instance.
            this.summaryStepControl.DataSource = traces;
        }

        /// <summary>
        ///     Esegue il wizard di primo avvio e monitora lo stato delle operazioni.
        /// </summary>
        private async Task StartProvisioningAsync()
        {
            // ReportProgress is positional: the callback's second argument becomes its status and
            // the first becomes its step name.
            var status = await this._Provisioning
              .ExecuteAsync((stato, stepName) => this.ReportProgress(stepName, stato));

            // This is the list set by SetExecutableStep, so that method must have run before this
            // one.
            var activity = this.summaryStepControl.DataSource;

            // Only Success and Error append a closing entry. Any other returned status leaves the
            // trace list as it is.
            switch (status)
            {
                case Status.Success:
                    // The closing entry is added after every step has reported, so it is never
                    // moved to in progress by ReportProgress.
                    activity.Add(new TraceActivity
                    {
                        Description = "Primo avvio concluso con successo",
                        Name = "End",
                        State = StateActivityEnum.Done
                    });
                    break;
                case Status.Error:
                    activity.Add(new TraceActivity
                    {
                        Description = "Le operazioni di primo avvio si sono concluse con un errore",
                        Name = "End",
                        State = StateActivityEnum.Failed
                    });
                    break;
            }
        }

        /// <summary>
        ///     Riporta lo stato di generazione dell'attività specifica, aggiornando i campi desiderati.
        /// </summary>
        /// <param name="stato">Stato generico di uno step del provisioning.</param>
        /// <param name="stepName">Nome dello step di cui si vuole impostare lo stato.</param>
        private void ReportProgress(Status stato, string stepName)
        {
            // Matches the first trace whose Name equals the step name. Steps that have no trace
            // entry return at the next line without any refresh.
            var item = this.summaryStepControl.DataSource.Where(a => a.Name == stepName).FirstOrDefault();
            if (item == null) return;
            // A disabled entry keeps its state and text, but the code below still checks its
            // successor.
            if (item.State != StateActivityEnum.Disabled)
            {
                switch (stato)
                {
                    case Status.NoAction:
                        break;
                    case Status.Success:
                        item.State = StateActivityEnum.Done;
                        // Removes the " in corso..." suffix that was appended when this entry
                        // became the running one.
                        item.Description = item.Description.Replace(INCORSO, string.Empty);
                        break;
                    case Status.Error:
                        item.State = StateActivityEnum.Failed;
                        item.Description = item.Description.Replace(INCORSO, string.Empty);
                        break;
                    // NoAction and InProgress leave the entry unchanged, although the successor
                    // logic below still runs.
                    case Status.InProgress:
                        break;
                }
               
                this.summaryStepControl.Refresh();
            }
            // Runs on every call for a non-last entry, whatever the status. For example, when
            // SalvataggioCredenzialiTecniche succeeds, it becomes Done and PianificaAttivita turns
            // InProgress as "Creazione attività pianificate in corso...", unless it was disabled
            // by skipping task creation.
            if (this.summaryStepControl.DataSource.Last() != item)
            {
                // Index + 1 is in range because the entry was just confirmed not to be the last.
                var nextActivity = this.summaryStepControl.DataSource[this.summaryStepControl.DataSource.IndexOf(item) + 1];
                if (nextActivity.State != StateActivityEnum.Disabled)
                {
                    nextActivity.State = StateActivityEnum.InProgress;
                    nextActivity.Description += INCORSO;
                }
            }

            // A second refresh so that a change made only to the successor also appears on screen.
            this.summaryStepControl.Refresh();
        }

        /// <summary>
        /// Each navigation handler selects a tab by the Position stored in ProvisioningWrd_Load, so
        /// these jumps depend on that method having run.
        /// </summary>
        private void welcomeStepControl_NextClickedEvent(object sender, EventArgs e)
        {
            this.tabbedControlGroupRoot.SelectedTabPageIndex = this.credenzialiHubStepControl.Position;
        }

        private void credenzialiHubStepControl_NextClickedEvent(object sender, EventArgs e)
        {
            this.tabbedControlGroupRoot.SelectedTabPageIndex = this.pianificaTaskStepControl.Position;
        }

        /// <summary>
        /// Going back from credentials returns to welcome, which never triggers provisioning,
        /// because that starts only when the summary control raises Load.
        /// </summary>
        private void credenzialiHubStepControl_PreviusClickedEvent(object sender, EventArgs e)
        {
            this.tabbedControlGroupRoot.SelectedTabPageIndex = this.welcomeStepControl.Position;
        }

        private void pianificaTaskStepControl_NextClickedEvent(object sender, EventArgs e)
        {
            this.tabbedControlGroupRoot.SelectedTabPageIndex = this.summaryStepControl.Position;
        }

        private void pianificaTaskStepControl_PreviusClickedEvent(object sender, EventArgs e)
        {
            this.tabbedControlGroupRoot.SelectedTabPageIndex = this.credenzialiHubStepControl.Position;
        }

        /// <summary>
        /// This is the summary's Chiudi button. It closes the form whatever state the trace list is
        /// in.
        /// </summary>
        private void summaryStepControl_NextClickedEvent(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// async void is needed for an event handler: any exception from SetExecutableStep or the
        /// run goes to the UI synchronization context, not back to a caller. The step values are
        /// copied before ExecuteAsync starts, so changes on earlier pages after this point are not
        /// passed to the steps.
        /// </summary>
        private async void summaryStepControl_Load(object sender, EventArgs e)
        {
            this.SetExecutableStep();

            await StartProvisioningAsync();
        }

        /// <summary>
        /// The welcome step's previous button is labelled Annulla and closes the wizard before any
        /// provisioning step has run.
        /// </summary>
        private void welcomeStepControl_PreviusClickedEvent(object sender, EventArgs e)
        {
            
            Close();
        }

        #endregion Methods
    }
}
