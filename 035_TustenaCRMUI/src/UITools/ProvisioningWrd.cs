/*
 * Drives a first-run provisioning wizard whose steps are pages of a tab group with hidden headers,
 * moved between by each step control's next and previous events. The company step builds one
 * settings object per selected company from database queries and hands the same list to the
 * document-type and import steps; a flag set on selection change decides when that list is
 * rebuilt. Desktop runs go through import and synchronization settings, while the ASP version
 * jumps from document types straight to the summary. Showing the summary configures the
 * provisioning steps, fills a trace list, and runs the provisioning asynchronously, updating trace
 * rows as the callback reports step results.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Lorbemex.OBRAZO.Gestori.Provisioning;
using TustenaCRMUI.Model;
using TustenaCRMUI.Provisioning;
using TustenaCRMUI.Properties;
using TustenaCRMUI.UITools.UserControl;

namespace TustenaCRMUI.UITools
{
    public partial class ProvisioningWrd : XtraForm
    {
        /// <summary>
        /// Suffix added to a trace row's description while it runs and removed when ReportProgress
        /// records its result.
        /// </summary>
        const string INCORSO = " in corso...";

        #region Private Fields

        /// <summary>
        /// Provisioning pipeline whose steps SetExecutableStep configures by key and
        /// StartProvisioningAsync runs.
        /// </summary>
        private ProvisioningBase _Provisioning;
        /// <summary>
        /// Document types are read once and kept for the form's lifetime; later rebuilds of the
        /// company settings reuse them.
        /// </summary>
        IList<TipoOggettoDocumento> _ElencoDocumentiTipi;
        /// <summary>
        /// True when the company settings must be rebuilt: set by the provisioning constructor and
        /// on every selection change, cleared after a rebuild so edits made on later steps survive
        /// going back and forward.
        /// </summary>
        bool _CreateAziendeConConfigDocumenti;
        /// <summary>
        /// Per-company settings built on the company step; the document-type and import steps
        /// receive this list as their DataSource.
        /// </summary>
        List<AziendaSettings> _AziendeSelezionateSettings;
        #endregion

        #region Constructor

        /// <summary>
        /// Runs only the designer setup; _Provisioning stays null and the rebuild flag stays false.
        /// </summary>
        public ProvisioningWrd()
        {
            InitializeComponent();
        }

        public ProvisioningWrd(ProvisioningBase provisioning)
        {
            InitializeComponent();
            // Makes the first press of next on the company step build the settings list.
            _CreateAziendeConConfigDocumenti = true;


            //imposto cancel button sul primo step
            this.CancelButton = this.welcomeStepControl.PrevisuButton;

            //imposta font
            SkinManager.EnableFormSkins();
            // AppearanceObject.DefaultFont is static, so this default reaches DevExpress controls
            // created after this point as well.
            AppearanceObject.DefaultFont = new Font("Segoe UI", 8.25f);

            _Provisioning = provisioning;

            // imposta wlecome step control
            welcomeStepControl.PreviusVisible = true;
            // The designer wires this previous button, labelled Annulla, to
            // welcomeStep_NextClickedEvent, which closes the form; it is also the form's
            // CancelButton, so Esc on the first step triggers it.
            welcomeStepControl.PreviusText = "Annulla";
            welcomeStepControl.NextVisible = true;
            // The ampersand makes the following letter an Alt access key.
            welcomeStepControl.NextText = "&Avanti >";

            // imposta azienda step control
            aziendaStepControl.NextVisible = true;
            aziendaStepControl.NextText = "&Avanti >";
            aziendaStepControl.PreviusVisible = true;
            aziendaStepControl.PreviusText = "< &Indietro";

            // imposto configuraazienda step control
            configurazioneAziendaTipoStepControl.NextVisible = true;
            configurazioneAziendaTipoStepControl.NextText = "&Avanti >";
            configurazioneAziendaTipoStepControl.PreviusVisible = true;
            configurazioneAziendaTipoStepControl.PreviusText = "< &Indietro";

            // imposto configura importazione  step
            configuraImportazioneStepControl.NextVisible = true;
            configuraImportazioneStepControl.NextText = "&Avanti >";
            configuraImportazioneStepControl.PreviusVisible = true;
            configuraImportazioneStepControl.PreviusText = "< &Indietro";

            // imposta configuara sincronizzazione
            configuraSincronizzazioneStepControl.NextVisible = true;
            configuraSincronizzazioneStepControl.NextText = "&Avanti >";
            configuraSincronizzazioneStepControl.PreviusVisible = true;
            configuraSincronizzazioneStepControl.PreviusText = "< &Indietro";

            // magio text per l'ultimo step
            summaryStepControl.NextVisible = true;
            // The summary is the last page: next closes the form and previous is hidden, so there
            // is no way back once provisioning has started.
            summaryStepControl.NextText = "&Chiudi";
            summaryStepControl.PreviusVisible = false;

        }

        #endregion

        #region Private Events

        private void ProvisioningWrd_Load(object sender, EventArgs e)
        {
            // visualizzo parte iniziale wizard
            tabbedControlGroup.ShowTabHeader = DefaultBoolean.False;
            // Hiding the headers leaves the step buttons as the only navigation; index 0 replaces
            // the page the designer left selected.
            tabbedControlGroup.SelectedTabPageIndex = 0;

            // Imposto le posizioni dei controlli
            this.welcomeStepControl.Position = this.tabbedControlGroup.TabPages.IndexOf(this.welcomeStep);
            // Handlers navigate by Position, so these stay correct if pages are reordered in the
            // designer; with the designer order they are welcome 0, azienda 1, configuraAzienda 2,
            // configuraImportazione 3, configuraSincronizzazione 4, summary 5.
            this.aziendaStepControl.Position = this.tabbedControlGroup.TabPages.IndexOf(this.aziendaStep);
            this.configurazioneAziendaTipoStepControl.Position = this.tabbedControlGroup.TabPages.IndexOf(this.configuraAzienda);
            this.configuraSincronizzazioneStepControl.Position = this.tabbedControlGroup.TabPages.IndexOf(this.configuraSincronizzazione);
            this.configuraImportazioneStepControl.Position = this.tabbedControlGroup.TabPages.IndexOf(this.configuraImportazione);
            this.summaryStepControl.Position = this.tabbedControlGroup.TabPages.IndexOf(this.summaryStep);

        }

        /// <summary>
        /// Wired to the welcome step's previous (Annulla) button; it ends the wizard.
        /// </summary>
        private void welcomeStep_NextClickedEvent(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Wired to the welcome step's next button; it moves to the company page.
        /// </summary>
        private void welcomeStep_PreviusClickedEvent(object sender, EventArgs e)
        {
            tabbedControlGroup.SelectedTabPageIndex = aziendaStepControl.Position;
        }

        /// <summary>
        /// Moves to the document-type page once the company step validates, rebuilding the
        /// per-company settings first when the flag says the selection changed; otherwise shows an
        /// error and stays on this page.
        /// </summary>
        private void aziendaStepControl_NextClickedEvent(object sender, EventArgs e)
        {
            if (aziendaStepControl.Valida())
            {
                if (_CreateAziendeConConfigDocumenti)
                {
                    // The context lives only for this rebuild; every query below runs SQL text
                    // held in resources.
                    using (TustenaCRMUIDBContext dbContext = new TustenaCRMUIDBContext(TCApplicationGlobals.Instance.ApplicationGlobals.GetConnectionString()))
                    {
                        //imposta cursore di attesa
                        this.Cursor = Cursors.WaitCursor;

                        // carica tipi documento
                        if (_ElencoDocumentiTipi == null)
                            _ElencoDocumentiTipi = dbContext.Database.SqlQuery<TipoOggettoDocumento>(Resources.QueryTipoOggettoDocumenti).ToList();

                        // carica le configurazioni delle aziende
                        IList<Azienda> aziendeSelezionate = aziendaStepControl.AziendeSelezionate;

                        // CARICO OBJ CON CI POI AGGIORNO DATA SOURCE CON DETTAGLI CONFIG AZIENDE

                        _AziendeSelezionateSettings = new List<AziendaSettings>();

                        // Filiale is looked up from the company, magazzino and both sezionali from
                        // that filiale, and the PDC from the company; FirstOrDefault gives 0 (or
                        // null for the PDC) when no row comes back, so a company without a default
                        // filiale gets Filiale 0 and the dependent lookups run with IDFiliale 0.
                        foreach (Azienda azienda in aziendeSelezionate)
                        {
                            // filiale
                            var filiale = dbContext.Database.SqlQuery<int>(Resources.QueryFilialeDefault, new SqlParameter("IDazienda", azienda.IDAzienda)).FirstOrDefault();
                            // magazzino
                            var magazzino = dbContext.Database.SqlQuery<int>(Resources.QueryMagazzinoDefault, new SqlParameter("IDFiliale", filiale)).FirstOrDefault();
                            // sezionale ordine
                            var sezionaleOrdine = dbContext.Database.SqlQuery<int>(Resources.QueryOrdineDefault, new SqlParameter("IDFiliale", filiale)).FirstOrDefault();
                            // sezionale preventivo
                            var sezionalePreventivo = dbContext.Database.SqlQuery<int>(Resources.QueryPreventivoDefault, new SqlParameter("IDFiliale", filiale)).FirstOrDefault();
                            // pdc
                            var pdc = dbContext.Database.SqlQuery<string>(Resources.QueryPDCDefault, new SqlParameter("IDAzienda", azienda.IDAzienda)).FirstOrDefault();

                            // Each company gets its own new DocumentoConfig list, one entry per
                            // document type, all unselected, so a rebuild discards choices made
                            // earlier on the document-type step.
                            _AziendeSelezionateSettings.Add(
                                new AziendaSettings()
                                {
                                    Descrizione = azienda.Anagrafica,
                                    IDAzienda = azienda.IDAzienda,
                                    Filiale = filiale,
                                    Magazzino = magazzino,
                                    SezionaleOrdine = sezionaleOrdine,
                                    SezionalePreventivo = sezionalePreventivo,
                                    ElementoPDC = pdc,
                                    DocumentiConfig = (from d in _ElencoDocumentiTipi select new DocumentoConfig() { Descrizione = d.Oggetto, Selezionato = false, IDTipoOggetto = d.IDTipoOggetto }).ToList()
                                });
                        }

                        //aggiorna datasource
                        this.configurazioneAziendaTipoStepControl.DataSource = _AziendeSelezionateSettings;
                        // Both steps are handed the same list reference built above.
                        this.configuraImportazioneStepControl.DataSource = _AziendeSelezionateSettings;
                        // Cleared so that a later next without a selection change keeps what was
                        // edited on the later steps.
                        _CreateAziendeConConfigDocumenti = false;

                        //reimposta cursore normale
                        this.Cursor = Cursors.Arrow;
                    }
                }


                // vai al prossimo
                tabbedControlGroup.SelectedTabPageIndex = configurazioneAziendaTipoStepControl.Position;
            }
            else
            {
                XtraMessageBox.Show(this, Resources.MsgNoAziendeSelezionate, Resources.TitleDefault, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void aziendaStepControl_PreviusClickedEvent(object sender, EventArgs e)
        {
            // Blocca la form delle tabs
            tabbedControlGroup.BeginUpdate();
            // BeginUpdate and EndUpdate batch the page switch into a single layout update.
            tabbedControlGroup.SelectedTabPageIndex = welcomeStepControl.Position;
            // Sblocca la form delle tabs
            tabbedControlGroup.EndUpdate();
        }

        private void configurazioneAziendaTipoStepControl_PreviusClickedEvent(object sender, EventArgs e)
        {
            tabbedControlGroup.SelectedTabPageIndex = aziendaStepControl.Position;
        }

        /// <summary>
        /// Warns when a selected document type has no start date and stops on No; in both branches
        /// the next page depends on ASPVersion: desktop goes to import settings, the ASP version
        /// goes straight to the summary, skipping import and synchronization.
        /// </summary>
        private void configurazioneAziendaTipoStepControl_NextClickedEvent(object sender, EventArgs e)
        {
            if (!configurazioneAziendaTipoStepControl.DataDocumentiSpecificataValida())
            {
                if (XtraMessageBox.Show(this, "Risulta selezionato uno o più tipi di documento senza data di inizio.\nL'esportazione potrebbe così richiedere molto tempo perché verrebbero estratti tutti i documenti di quel tipo.\nProseguire ugualmente?",
                    Resources.TitleDefault, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No)
                    return;

                if (!TCApplicationGlobals.Instance.ApplicationGlobals.ASPVersion)
                {

                    this.Cursor = Cursors.WaitCursor;

                    //imposto utente db per step sincrinizza
                    if (configuraSincronizzazioneStepControl.UtenteConnessioneDb == null)
                    {
                        // Fills the synchronization step's database user only while it is empty,
                        // so a value set on an earlier pass is kept.
                        configuraSincronizzazioneStepControl.UtenteConnessioneDb = TCApplicationGlobals.Instance.ApplicationGlobals.Utente;
                    }

                    this.Cursor = Cursors.Arrow;

                    // passo a step successivo configura importazione
                    this.tabbedControlGroup.SelectedTabPageIndex = configuraImportazioneStepControl.Position;
                }
                else
                {
                    //vado all ultimo step
                    this.tabbedControlGroup.SelectedTabPageIndex = summaryStepControl.Position;
                }

            }
            else
            {
                //se è desktop passo alla configura sincronizzazione
                if (!TCApplicationGlobals.Instance.ApplicationGlobals.ASPVersion)
                {

                    this.Cursor = Cursors.WaitCursor;

                    //imposto utente db per step sincrinizza
                    if (configuraSincronizzazioneStepControl.UtenteConnessioneDb == null)
                    {
                        // Same one-time default as in the branch above.
                        configuraSincronizzazioneStepControl.UtenteConnessioneDb = TCApplicationGlobals.Instance.ApplicationGlobals.Utente;
                    }

                    this.Cursor = Cursors.Arrow;

                    //vado allo step successivo con settings importazione
                    this.tabbedControlGroup.SelectedTabPageIndex = configuraImportazioneStepControl.Position;
                }
                else
                {
                    //vado all ultimo step
                    this.tabbedControlGroup.SelectedTabPageIndex = summaryStepControl.Position;
                }

            }


        }

        /// <summary>
        /// Showing the summary page loads its control, whose Load handler starts the provisioning.
        /// </summary>
        private void configuraSincronizzazioneStepControl_NextClickedEvent(object sender, EventArgs e)
        {
            tabbedControlGroup.SelectedTabPageIndex = summaryStepControl.Position;
        }

        private void configuraSincronizzazioneStepControl_PreviusClickedEvent(object sender, EventArgs e)
        {
            // Back from synchronization returns to the import page, matching the forward order
            // import then synchronization.
            tabbedControlGroup.SelectedTabPageIndex = configuraImportazioneStepControl.Position;
        }

        private void summaryStepControl_NextClickedEvent(object sender, EventArgs e)
        {
            this.Close();
        }

        private void aziendaStepControl_SelezioneChanged(object sender, EventArgs e)
        {
            // Any change makes the settings list stale; it is rebuilt on the next press of next on
            // the company step.
            _CreateAziendeConConfigDocumenti = true;
        }

        /// <summary>
        /// SetExecutableStep must run before the await, since it configures the steps and creates
        /// the trace list that ReportProgress searches by name.
        /// </summary>
        private async void summaryStepControl_Load(object sender, EventArgs e)
        {
            SetExecutableStep();
            await StartProvisioningAsync();
        }

        #region Private Methods

        private async Task StartProvisioningAsync()
        {
            // Judging by ReportProgress's parameter types, the callback's first argument is the
            // step name and its second the Status; the lambda names stato and stepName sit in the
            // opposite positions and are passed on by position.
            Status status = await _Provisioning.ExecuteAsync((stato, stepName) =>
            {
                // report progress
                ReportProgress(stepName, stato);
            });


            // Only Success and Error append a final End row; Canceled, InProgress and other values
            // leave the list as it is.
            switch (status)
            {
                case Status.Success:
                    summaryStepControl.DataSource.Add(new TraceActivity() { Description = "Primo avvio concluso con successo", Name = "End", State = StateActivityEnum.Executed });
                    break;
                case Status.Error:
                    summaryStepControl.DataSource.Add(new TraceActivity() { Description = "Le operazioni di primo avvio si sono concluse con un errore", Name = "End", State = StateActivityEnum.Exception });
                    break;
                case Status.Canceled:
                    break;
                case Status.InProgress:
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Updates the row named stepName, then marks the row after it as running; with the desktop
        /// list, ReportProgress(Success, "SaveConfiguration") turns the first row into Executed
        /// "Creazione configurazione" and the ConfigureTask row into Executing "Creazione attività
        /// di sincronizzazione in corso...".
        /// </summary>
        void ReportProgress(Status stato, string stepName)
        {
            TraceActivity tracciaInEsecuzione = summaryStepControl.DataSource.Where(a => a.Name == stepName).FirstOrDefault();

            // No row for the name, as for ConfigureTask on the ASP version where SetExecutableStep
            // adds none, means nothing changes.
            if (tracciaInEsecuzione == null) return;

            // Unspecified rows are left alone; among the statuses only Success and Error change
            // the row's state and text.
            if (tracciaInEsecuzione.State != StateActivityEnum.Unspecified)
            {
                switch (stato)
                {
                    case Status.Unspecified:
                        break;
                    case Status.Success:
                        tracciaInEsecuzione.State = StateActivityEnum.Executed;
                        tracciaInEsecuzione.Description = tracciaInEsecuzione.Description.Replace(INCORSO, string.Empty);
                        break;
                    case Status.Error:
                        tracciaInEsecuzione.State = StateActivityEnum.Exception;
                        tracciaInEsecuzione.Description = tracciaInEsecuzione.Description.Replace(INCORSO, string.Empty);
                        break;
                    case Status.Canceled:
                        break;
                    case Status.InProgress:
                        break;
                    default:
                        break;
                }
                summaryStepControl.Refresh();
            }


            // The next row is advanced whatever stato is, Error included, unless the current row
            // is the last one or the next row is Unspecified.
            if (summaryStepControl.DataSource.Last() != tracciaInEsecuzione)
            {
                TraceActivity traceNext = summaryStepControl.DataSource[summaryStepControl.DataSource.IndexOf(tracciaInEsecuzione) + 1];
                if (traceNext.State != StateActivityEnum.Unspecified)
                {
                    traceNext.State = StateActivityEnum.Executing;
                    traceNext.Description = traceNext.Description + INCORSO;
                }

            }

            summaryStepControl.Refresh();
        }

        /// <summary>
        /// Enables steps looked up by key with an as cast, so the keys SaveConfiguration and
        /// ConfigureTask must name entries of those types, then swaps in a new trace list for the
        /// summary.
        /// </summary>
        void SetExecutableStep()
        {
            BindingList<TraceActivity> traces = new BindingList<TraceActivity>();

            // imposto step scrittura configurazione in DB
            SaveConfigurationStep sstep = _Provisioning.StepsDictionary["SaveConfiguration"] as SaveConfigurationStep;
            sstep.CanBeExecuted = true;

            // setto impostazioni
            sstep.AziendeConfigDocumenti = configurazioneAziendaTipoStepControl.DataSource;

            // The first row starts as Executing with the suffix already in its text, which
            // ReportProgress strips when the step reports its result.
            traces.Add(new TraceActivity() { Name = "SaveConfiguration", State = StateActivityEnum.Executing, Description = "Creazione configurazione in corso..." });

            // imposto step creazione attività sincronizzazione
            ConfigureTaskStep cstep = _Provisioning.StepsDictionary["ConfigureTask"] as ConfigureTaskStep;

            //imposto se è desktop o web

            if (!TCApplicationGlobals.Instance.ApplicationGlobals.ASPVersion)
            {
                // Desktop only: the task step takes the domain credentials, interval and database
                // user from the synchronization step, and gets a Ready row that ReportProgress
                // later switches to Executing.
                cstep.CanBeExecuted = true;

                // setto impostazioni
                cstep.Password = configuraSincronizzazioneStepControl.PasswordDominio;
                cstep.IntervalloSincronizzazione = configuraSincronizzazioneStepControl.IntervalloSincronizzazione;
                cstep.UtenteDb = configuraSincronizzazioneStepControl.UtenteConnessioneDb;
                cstep.UtenteDominio = configuraSincronizzazioneStepControl.UtenteDominio;

                traces.Add(new TraceActivity() { Name = "ConfigureTask", State = StateActivityEnum.Ready, Description = "Creazione attività di sincronizzazione" });
            }
            else
            {
                // On the ASP version the task step is disabled and gets no trace row.
                cstep.CanBeExecuted = false;
            }

            // aggiorno dataSource summaryStep
            summaryStepControl.DataSource = traces;

        }
        #endregion

        /// <summary>
        /// Import settings lead to synchronization, following the desktop order.
        /// </summary>
        private void configuraImportazioneStepControl_NextClickedEvent(object sender, EventArgs e)
        {
            tabbedControlGroup.SelectedTabPageIndex = configuraSincronizzazioneStepControl.Position;
        }

        private void configuraImportazioneStepControl_PreviusClickedEvent(object sender, EventArgs e)
        {
            // Back from import returns to the document-type page.
            tabbedControlGroup.SelectedTabPageIndex = configurazioneAziendaTipoStepControl.Position;
        }

        #endregion
    }
}
