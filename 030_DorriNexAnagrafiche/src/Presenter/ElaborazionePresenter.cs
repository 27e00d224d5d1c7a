/*
 * Runs the anagrafiche processing chosen in an ElaborazioneView. A request from the view model is
 * turned into calls on the matching view model methods, chosen by archive type (clients, suppliers
 * or both) and by processing type. To execute an action, it resolves an IActionService by name
 * from ServiceFactory and runs it while a waiting indicator is shown. When the event broker
 * reports a completed action, a completion message is published on the ShowDialog topic, once per
 * run even when both archives are processed. The presenter and its view model must both be
 * registered with the broker for these topics to flow.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Appccelerate.EventBroker;
using Appccelerate.EventBroker.Handlers;
using Lorbemex.OBRAZO.DorriNex.DES;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using NLog;
using DorriNexAnagrafiche.Event;
using DorriNexAnagrafiche.View;
using DorriNexAnagrafiche.ViewModel;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.UI;
using Lorbemex.OBRAZO.DorriNex.Data;
using DevExpress.XtraEditors;
using System.Runtime.CompilerServices;

namespace DorriNexAnagrafiche.Presenter
{
    /// <summary>
    /// La classe <c>ElaborazionePresenter</c> gestisce le operazioni legate per elaborazione, 
    /// Verifica clienti, Verifica fornitori, Associa nuovi e Associa verifica.
    /// </summary>
    public class ElaborazionePresenter
    {
        #region Enum

        /// <summary>
        /// These three are values of View.TipoArchivio; the three below them (AssociaNuovi,
        /// AssociaVerifica, Verifica) are compared with View.TipoElaborazione.
        /// </summary>
        private const int ArchivioClienti = 0;

        private const int ArchivioFornitori = 1;

        private const int ArchivioEntrambi = 2;

        private const int AssociaNuovi = 1;

        private const int AssociaVerifica = 0;

        private const int Verifica = 2;

        #endregion
        #region Logger

        private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

        #endregion

        private ElaborazioneViewModel _viewModel;
        /// <summary>
        /// Builds a waiting indicator bound to a given control; it is called once per executed
        /// action.
        /// </summary>
        private Func<XtraUserControl,ILoadingService> _waitingServiceFactory;
        private ServiceFactory _serviceFactory;

        /// <summary>
        /// Costruttore.
        /// </summary>
        /// <param name="view">Istanza della vista</param>
        /// <param name="eventbroker">Broker per gestire gli eventi.</param>
        public ElaborazionePresenter(ElaborazioneView view, IEventBroker eventbroker, ServiceFactory serviceFactory, Func<XtraUserControl, ILoadingService> waitingServiceFactory)
        {
            View = view;
            // The view model is taken from the view, so presenter and view share one instance.
            _viewModel = this.View.ViewModel;
            _waitingServiceFactory = waitingServiceFactory;
            _serviceFactory = serviceFactory;
            this._viewModel.ElaboraAnagrafiche += _viewModel_ElaboraAnagrafiche;
            this._viewModel.ExecuteAction += _viewModel_ExecuteAction;
            this._viewModel.RipulisciAttivia += _viewModel_RipulisciAttivita;
            // Registering this instance activates the ShowDialogBox publication and the
            // OnActionExecuteCompleted subscription.
            eventbroker.Register(this);
            eventbroker.Register(_viewModel);

            _logger.Trace("Istanza creata.");
        }

        #region Event Handlers

        private void _viewModel_RipulisciAttivita(object sender, EventArgs e)
        {
            IDbContextFactory<DorriNexDbContext> factory;
            using (this._serviceFactory.CreateService<IDbContextFactory<DorriNexDbContext>>(out factory))
            {
                
            }
        }

        /// <summary>
        /// Viene scatenato quando si preme il pulsante Elabora Anagrafiche.
        /// </summary>
        private async Task _viewModel_ElaboraAnagrafiche(object sender, EventArgs e)
        {
            // For both archives, clients are awaited fully before suppliers start, so the two
            // never run concurrently. Any TipoArchivio other than 0 or 2 falls to the supplier
            // branch.
            if (this.View.TipoArchivio == ElaborazionePresenter.ArchivioEntrambi)
            {
                await ElaboraClientiAsync();
                await ElaboraFornitoriAsync();
            }
            else if (this.View.TipoArchivio == ElaborazionePresenter.ArchivioClienti)
                await ElaboraClientiAsync();
            else
                await ElaboraFornitoriAsync();
        }

        /// <summary>
        /// Evento scatenato per mostrare il dialogo.
        /// </summary>
        [EventPublication("topic://MainView/ShowDialog")]
        public event EventHandler<ShowMessageBoxEventArgs> ShowDialogBox;

        #endregion

        #region メソッド

        /// <summary>
        /// Elabora le anagrafiche dei fornitori.
        /// </summary>
        /// <returns></returns>
        private async Task ElaboraFornitoriAsync()
        {
            // A TipoElaborazione outside 0 to 2 matches no branch, and the method completes
            // without doing anything.
            if (this.View.TipoElaborazione == ElaborazionePresenter.AssociaVerifica)
                await _viewModel.AssociaVerificaFornitoriAsync();
            else if (this.View.TipoElaborazione == ElaborazionePresenter.AssociaNuovi)
                await _viewModel.AssociaNuoviFornitoriAsync();
            else if (this.View.TipoElaborazione == ElaborazionePresenter.Verifica)
                await _viewModel.VerificaFornitoriAsync();
        }

        /// <summary>
        /// Elabora le anagrafiche dei clienti.
        /// </summary>
        /// <returns></returns>
        private async Task ElaboraClientiAsync()
        {
            if (this.View.TipoElaborazione == ElaborazionePresenter.AssociaVerifica)
                await _viewModel.AssociaVerificaClientiAsync();
            else if (this.View.TipoElaborazione == ElaborazionePresenter.AssociaNuovi)
                await _viewModel.AssociaNuoviClientiAsync();
            else if (this.View.TipoElaborazione == ElaborazionePresenter.Verifica)
                await _viewModel.VerificaClientiAsync();
        }

        /// <summary>
        /// Esegue la logica riguardante il caso in cui <c>ShowDialogBox</c> venga invocato.
        /// </summary>
        /// <param name="e">Argomenti con messaggio.</param>
        protected virtual void OnShowMessageBox(ShowMessageBoxEventArgs e)
        {
            _logger.Trace("Inizio di {0}", "OnShowMessageBox");

            // The event is null when no subscriber is attached, and the message is then dropped.
            if (ShowDialogBox != null)
                ShowDialogBox(this, e);

            _logger.Trace("Fine di {0}", "OnShowMessageBox");
        }

        #endregion

        /// <summary>
        /// Assigned from outside the class; read each time an action is executed.
        /// </summary>
        public ServiceFactory ServiceFactory { get; set; }

        /// <summary>
        ///     Vista associata con Il controllo corrente.
        /// </summary>
        public ElaborazioneView View { get; private set; }

        #region Subscribers

        /// <summary>
        /// Esegue quando un'azione viene completata.
        /// </summary>
        /// <param name="sender">Origine dell'evento.</param>
        /// <param name="args">Argomenti con il nome dell'azione completata.</param>
        [EventSubscription("topic://ActionService/ExecuteCompleted", typeof(OnPublisher))]
        public void OnActionExecuteCompleted(object sender, ExecuteActionCompletedEventArgs args)
        {
            // && binds tighter than ||, so client actions report only when a single archive was
            // processed, while supplier actions always report. With both archives selected,
            // clients finish first and only the final supplier action shows the message. For
            // example, with TipoArchivio 2, VerificaClientiAction shows nothing, and then
            // VerificaFornitoriAction shows it.
            if (args.ActionName == "AssociaVerificaClientiAction" && this.View.TipoArchivio != ArchivioEntrambi || args.ActionName == "AssociaNuoviClientiAction" && this.View.TipoArchivio != ArchivioEntrambi || args.ActionName == "VerificaClientiAction" && this.View.TipoArchivio != ArchivioEntrambi
                || args.ActionName == "AssociaVerificaFornitoriAction" || args.ActionName == "AssociaNuoviFornitoriAction" || args.ActionName == "VerificaFornitoriAction")
            {
                var mess = "L'elaborazione è stata conclusa.";

                // The view is passed as owner so the dialog is parented to it.
                var evArgs = new ShowMessageBoxEventArgs(View, MessageType.Information, "Informazione", mess);
                OnShowMessageBox(evArgs);
            }
        }

        private async Task _viewModel_ExecuteAction(object sender, ExecuteActionEventArgs e)
        {
            _logger.Trace("Inizio di {0}", "_viewModel_ExecuteAction");

            // The waiting indicator is created for this view before the service is resolved.
            var wService = _waitingServiceFactory(this.View);

            IActionService service;
            // Acquisiamo il servizio desiderato dalla service factory
            using (this.ServiceFactory.CreateService<IActionService>(e.ActionName, out service))
                // Impostiamo la vista attiva per il counter
                using (wService.Enter("Elaborazione anagrafiche in corso..."))
                {
                    // e.Async chooses between awaiting ExecuteAsync, which cannot be cancelled
                    // since CancellationToken.None is passed, and calling Execute synchronously.
                    if (e.Async)
                        await service.ExecuteAsync(System.Threading.CancellationToken.None); // Eseguiamo l'action asincrona
                    else
                        service.Execute(); // Eseguiamo l'action sincrona
                }

            _logger.Trace("Fine di {0}", "_viewModel_ExecuteAction");
        }

        #endregion
    }
}
