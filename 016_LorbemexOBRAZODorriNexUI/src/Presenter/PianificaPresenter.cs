/*
 * Presenter for a scheduling form. On load it asks a TaskSchedulerManager for an existing task of
 * the configured type and tells the view whether that task sits on another computer for the
 * current company. On the view model's request it creates a recurrent scheduled task that runs a
 * background executable. Both handlers first await the shared lazy environment to get the current
 * company ID. Success and COM failures are written to activity history, and the request handler
 * then publishes CloseForm through the event broker.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

using Appccelerate.EventBroker;
using NLog;

using Lorbemex.OBRAZO.DorriNex.UI.View;
using Lorbemex.OBRAZO.DorriNex.UI.ViewModel;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.AttivitaPianificata;
using Lorbemex.OBRAZO.WTaskScheduler;
using Lorbemex.OBRAZO.WTaskScheduler.Model;
using System.IO;


namespace Lorbemex.OBRAZO.DorriNex.UI.Presenter
{
    public class PianificaPresenter
    {
        private static ILogger _logger = LogManager.GetCurrentClassLogger();

        private PianificaViewModel _viewModel;
        private IAttivitaPianificataConfig _AttivitaPianificataConfig;
        private IDMTSettings _Settings;
        private AsyncLazy<IDMTEnvironment> _ObrazoEnv;

        public PianificaView View { get; set; }

        /// <summary>
        /// Only the eventbroker parameter is used, to register this presenter (wiring its CloseForm
        /// publication) and the view model.
        /// </summary>
        public PianificaPresenter(PianificaView view, IEventBroker eventBroker, IAttivitaPianificataConfig attivitaPianificataConfig, IDMTSettings settings, AsyncLazy<IDMTEnvironment> obrazoEnv, IEventBroker eventbroker)
        {
            View = view;
            _viewModel = View.ViewModel;
            _AttivitaPianificataConfig = attivitaPianificataConfig;
            _Settings = settings;
            _ObrazoEnv = obrazoEnv;

            // ViewModel
            _viewModel.RichiestaPianificaAttivita += new EventHandler(_viewModel_RichiestaPianificaAttivita);

            // View
            View.Load += new EventHandler(View_Load);

            eventbroker.Register(this);
            eventbroker.Register(_viewModel);
        }

        /// <summary>
        /// Only COMException is caught; after it, the error row is written and the form still
        /// closes.
        /// </summary>
        private async void _viewModel_RichiestaPianificaAttivita(object sender, EventArgs e)
        {
            _logger.Trace("Inizio di {0}", "_viewModel_RichiestaPianificaAttivita");

            try
            {
                // Each argument is quoted: -e gets the encrypted connection string, -a the company
                // ID and -u the user name.
                string args = "-p all -e \"{0}\" -a \"{1}\" -u \"{2}\"";

                // The environment is built once by AsyncLazy and shared with View_Load;
                // "AziendaCorrente" yields the current company.
                int idAzienda = (await _ObrazoEnv.Value).Get<Data.Azienda>("AziendaCorrente").ID;

                using (TaskSchedulerManager tsManager = new TaskSchedulerManager(
                    _Settings.GetSetting<string>("ConnectionString"),
                    (int)_AttivitaPianificataConfig.TipoAttivita,
                    idAzienda
                    ))
                {
                    obrazoFunctionsLib.Functions func = new obrazoFunctionsLib.Functions();
                    // This subscribes before CreateRecurrentTask so that a creation event raised
                    // during that call is logged. The manager is disposed at the end of the using
                    // block.
                    tsManager.AttivitaPianificataCreata += TsManager_AttivitaPianificataCreata;

                    // The executable path joins the "Path" setting with BackGroudExeName. The task
                    // description fills the DescrizioneTask resource with user, database and
                    // server. The interval and domain credentials come from the nested view.
                    tsManager.CreateRecurrentTask(
                        _Settings.GetSetting<string>("CompanyName"),
                        View.NestedView.IntervalloSincronizzazione,
                        Path.Combine(_Settings.GetSetting<string>("Path"), _AttivitaPianificataConfig.BackGroudExeName),
                        string.Format(args, func.fnCryptString(_Settings.GetSetting<string>("ConnectionString")), idAzienda, _Settings.GetSetting<string>("UserName")),
                        string.Format(Properties.Resources.DescrizioneTask, _Settings.GetSetting<string>("UserName"), _Settings.GetSetting<string>("Database"), _Settings.GetSetting<string>("Server")),
                        View.NestedView.UtenteDominio,
                        View.NestedView.PasswordDominio,
                        _Settings.GetSetting<int>("IdUtente"),
                        _AttivitaPianificataConfig.IDRefAttivita
                        );
                }
            }
            catch (System.Runtime.InteropServices.COMException comEx)
            {
                // Records the COM error message as an Error row for the configured activity type.
                Lorbemex.OBRAZO.ActivityHistory.ActivityHistoryManager.CreateRowHistory(_Settings.GetSetting<string>("ConnectionString"), "Errore creazione attività pianificata", comEx.Message, Lorbemex.OBRAZO.ActivityHistory.Model.TipoHistory.Error, _AttivitaPianificataConfig.TipoAttivita, null, null, null, null);
            }

            _logger.Trace("Fine di {0}", "_viewModel_RichiestaPianificaAttivita");

            // Runs after both success and a caught COMException, always closing with
            // DialogResult.OK.
            OnCloseForm(new ContainerFormCloseFormEventArgs(true, DialogResult.OK));
        }

        /// <summary>
        /// Writes an Informational row naming the created task and this computer.
        /// </summary>
        private void TsManager_AttivitaPianificataCreata(object sender, AttivitaPianificataCreataEventArgs e)
        {
            Lorbemex.OBRAZO.ActivityHistory.ActivityHistoryManager.CreateRowHistory(
                _Settings.GetSetting<string>("ConnectionString"),
                 "Pianificata attività",
                  string.Format("Pianificata attività {0} nel computer {1}", e.NomeAttivita, Environment.MachineName),
                   Lorbemex.OBRAZO.ActivityHistory.Model.TipoHistory.Informational,
                    _AttivitaPianificataConfig.TipoAttivita,
                     null,
                      null,
                       null,
                        null);
        }

        private async void View_Load(object sender, EventArgs e)
        {
            _logger.Trace("Inizio di {0}", "View_Load");

            int idAzienda = (await _ObrazoEnv.Value).Get<Data.Azienda>("AziendaCorrente").ID;

            // The schedule button starts disabled whenever the view loads.
            View.SimpleButtonPianifica.Enabled = false;

            using (TaskSchedulerManager tsManager = new TaskSchedulerManager(_Settings.GetSetting<string>("ConnectionString"), (int)_AttivitaPianificataConfig.TipoAttivita, idAzienda))
            {
                AttivitaPianificate attUtenteMacchina = tsManager.AttivitaDaTipoTask();

                // The warning shows only when a task exists, was created on a different PC and
                // belongs to this company. For example, a task from PC "A" opened on PC "B" for
                // the same company shows it. No task, or a task on the same PC, hides it.
                if (attUtenteMacchina != null && attUtenteMacchina.NomePC != Environment.MachineName && attUtenteMacchina.IDAzienda == idAzienda)
                {
                    View.ShowAttivitaEsistente(attUtenteMacchina.NomePC);
                }
                else
                {
                    View.HideAttivitaEsistente();
                }
            }

            _logger.Trace("Fine di {0}", "View_Load");
        }

        [EventPublication("topic://ContainerForm/CloseForm")]
        public event EventHandler<ContainerFormCloseFormEventArgs> CloseForm;
        protected virtual void OnCloseForm(ContainerFormCloseFormEventArgs e)
        {
            _logger.Trace("Inizio di {0}", "OnCloseForm");

            // Copying the delegate first keeps an unsubscribe between the null check and the call
            // from causing a null invocation.
            EventHandler<ContainerFormCloseFormEventArgs> handler = CloseForm;
            if (handler != null)
            {
                handler(this, e);
            }

            _logger.Trace("Fine di {0}", "OnCloseForm");
        }
    }
}
