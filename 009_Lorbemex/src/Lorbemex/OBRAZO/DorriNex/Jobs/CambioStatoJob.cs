/*
 * Keeps local document records in step with status changes reported by a hub notifier. The
 * DoWorkAsync overloads release stale processing locks in the database and then start a full,
 * partial, per-branch or single-document run on the notifier, which raises DocumentStatusChanged
 * for each changed document. For each notification the handler builds a fresh Appccelerate state
 * machine, loads it from the event arguments, and fires a fixed chain of events picked by the
 * remote status string, so the entry action of each state passed through runs on the document. The
 * handler then copies the remote status, the channel status, the signed file and the archive
 * status onto the document, writes an activity history entry and saves through the shared DorriNex
 * context.
 */
using System;
using Lorbemex.OBRAZO.DorriNex.ActivityHistory;
using Lorbemex.OBRAZO.DorriNex.DES;   
using Lorbemex.OBRAZO.DorriNex.Data;

using NLog;
using Appccelerate.StateMachine;
using System.Collections.Generic;
using System.Linq;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziHub;
using System.Threading;
using Lorbemex.OBRAZO.DorriNex.DES.Model;
using System.Threading.Tasks;
using Lorbemex.OBRAZO.DorriNex.Factories;
using System.Linq.Expressions;

namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    /// <summary>
    /// Turns hub notifications into document updates. The job holds one injected context for its
    /// whole lifetime and subscribes to the notifier once, in the constructor.
    /// </summary>
    public class CambioStatoJob : ICambioStatoJob
    {
        private IActivityHistoryWriter _activityHistoryWriter;
        /// <summary>
        /// Shared by the lock lookup, the reference loading and the final SaveChangesAsync of every
        /// notification, so all edits the handler makes to a document are committed in one save.
        /// </summary>
        private DorriNexDbContext _dbContext;
        private IHubNotifier _hubNotifier;
        /// <summary>
        /// Null until the first notification. DocumentStatusChanged replaces it on every
        /// notification before any _stateAction entry runs, because the lambdas in that map read
        /// this field when they are invoked, not when they are registered.
        /// </summary>
        private PassiveStateMachine<int, HubStateMachineEvents> _sm;
        /// <summary>
        /// Maps the hub status string to the chain of events to fire. The default string comparer
        /// is case-sensitive, so only the exact upper-case keys registered below are matched.
        /// </summary>
        Dictionary<string, Action<HubStateMachineEventArgs>> _stateAction = new Dictionary<string, Action<HubStateMachineEventArgs>>();
        private static Logger _logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Invoked once per lock cleanup. The factory it returns is disposed when that cleanup
        /// ends, so lock release runs on a context separate from _dbContext.
        /// </summary>
        private Func<IDbContextFactory<DorriNexDbContext>> _dbContextUowFactory;

        public CambioStatoJob(IActivityHistoryWriter activityHistoryWriter, IHubNotifier hubNotifier, DorriNexDbContext dbContext, Func<IDbContextFactory<DorriNexDbContext>> dbContextUowFactory)
        {
            _activityHistoryWriter = activityHistoryWriter;
            _hubNotifier = hubNotifier;
            _dbContext = dbContext;
            _dbContextUowFactory = dbContextUowFactory;
            try
            {
                // No state declares a transition on OnDocumentoCaricato. This entry, and the
                // leading OnDocumentoCaricato fire in every chain below, therefore never moves the
                // machine.
                _stateAction.Add("CARICATO", args => _sm.Fire(HubStateMachineEvents.OnDocumentoCaricato, args));
                // A signed document takes the same chain as a checked one, so it ends in the
                // Controllato state and gets that state's entry action.
                _stateAction.Add("FIRMATO", args => OnHubDocumentoControllato(args));
                _stateAction.Add("REGISTRATO", args => OnHubDocumentoRegistrato(args));
                _stateAction.Add("CONTROLLATO", args => OnHubDocumentoControllato(args));
                _stateAction.Add("SCARTATO", args => OnHubDocumentoScartato(args));
                _stateAction.Add("ACCETTATO", args => OnHubDocumentoAccettato(args));
                _stateAction.Add("RIFIUTATO", args => OnHubDocumentoRifiutato(args));
                _stateAction.Add("INVIATO", args => OnHubDocumentoInviato(args));
                _stateAction.Add("SCARICATO", args => OnHubDocumentoScaricato(args));
                _stateAction.Add("RICEVUTO", args => OnHubDocumentoRicevuto(args));
                _stateAction.Add("IN_GESTIONE", args => OnHubDocumentoInGestione(args));
                _stateAction.Add("A_DISPOSIZIONE", args => OnHubDocumentoADisposizione(args));
                _stateAction.Add("ERRORE", args => OnHubDocumentoErrore(args));
                _stateAction.Add("NESSUNA_RISPOSTA", args => OnHubDocumentoNessunaRisposta(args));
                _stateAction.Add("NON_RECAPITATO", args => OnHubDocumentoNonRecapitato(args));
                _stateAction.Add("CONSERVATO", args => OnHubDocumentoConservato(args));
                _stateAction.Add("CONDIVISO", args => OnHubDocumentoCondiviso(args));
                _stateAction.Add("VALIDATO", args => OnHubDocumentoValidato(args));
                _stateAction.Add("DEPOSITATO", args => OnHubDocumentoDepositato(args));
            }
            catch (Exception ex)
            {
                var s = ex.Message;
            }
            // Subscribed only after the map is filled, so a notification can never find the map
            // empty.
            _hubNotifier.DocumentStatusChanged += DocumentStatusChanged;
        }

        /// <summary>
        /// Every overload keeps the same order: copy the identity into an SvcIdentità, release
        /// stale locks synchronously, then return the notifier's task unawaited. Because the method
        /// is not async, an exception from the cleanup is thrown to the caller instead of becoming
        /// a faulted task.
        /// </summary>
        public Task DoWorkAsync(IAuthenticationInfo identità, CancellationToken token)
        {
            _logger.Trace("DoWorkAsync");

            var svcIdentity = new SvcIdentità() { appName = identità.AppName, Id = identità.Id, SecurityToken = identità.SecurityToken };

            CleanLockGuid();

            return _hubNotifier.RunAsync(svcIdentity, token);
        }

        public Task DoWorkAsync(IAuthenticationInfo identità, bool fullOrOrPartialSynchronization, CancellationToken token)
        {
            _logger.Trace("DoWorkAsync");

            var svcIdentity = new SvcIdentità() { appName = identità.AppName, Id = identità.Id, SecurityToken = identità.SecurityToken };

            CleanLockGuid();

            // true requests a full synchronization. false requests a partial one, with the current
            // UTC time passed as its reference instant.
            if (fullOrOrPartialSynchronization)
            {
                return _hubNotifier.RunFullSynchronizationAsync(svcIdentity, token);
            }
            else 
            {
                return _hubNotifier.RunPartialSynchronizationAsync(svcIdentity, DateTime.UtcNow, token);
            }
        }

        public Task DoWorkAsync(IAuthenticationInfo identità, int idAzienda, int idFiliale, CancellationToken token)
        {
            _logger.Trace("DoWorkAsync");

            var svcIdentity = new SvcIdentità() { appName = identità.AppName, Id = identità.Id, SecurityToken = identità.SecurityToken };

            CleanLockGuid();

            // A branch id of 0 means no branch filter and runs a full synchronization. Any other
            // value, for example 7, synchronizes only branch 7.
            if (idFiliale == 0)
                return _hubNotifier.RunFullSynchronizationAsync(svcIdentity, token);
            else
                return _hubNotifier.RunFullSynchronizationByBranchAsync(svcIdentity, idFiliale, token);
        }

        public Task DoWorkAsync(IAuthenticationInfo identità, Guid id, CancellationToken token)
        {
            _logger.Trace("DoWorkAsync");

            var svcIdentity = new SvcIdentità() { appName = identità.AppName, Id = identità.Id, SecurityToken = identità.SecurityToken };

            CleanLockGuid();

            // Synchronizes the single remote document identified by the Guid.
            return _hubNotifier.RunSingleSynchronizationAsync(svcIdentity, id, token);
        }

        private void CleanLockGuid()
        {
            using (var uow = _dbContextUowFactory.Invoke())
            {
                // The lock marker lives in the Annotazioni text column, so the context's LockGuid
                // is compared in its string form.
                var lockGuid = _dbContext.LockGuid.ToString();

                // The cutoff uses local time, not UTC. At 10:45 local time it is 10:15.
                var nowMinus30Min = DateTime.Now.Subtract(new TimeSpan(0, 0, 30, 0));

                // A row qualifies if either condition holds. With a 10:15 cutoff, a row stamped
                // 10:10 is released whatever its Annotazioni. A row stamped 10:20 is released only
                // if its Annotazioni equals this context's lock string.
                List<HUB_Documento> documents = uow.DbContext.HUB_Documento
                    .Where(h => h.Annotazioni == lockGuid || h.DataElaborazione < nowMinus30Min).ToList();

                documents.ForEach(d =>
                {
                    // Both fields are cleared together, so a released row matches neither
                    // condition on the next run.
                    d.Annotazioni = null;
                    d.DataElaborazione = null;
                });

                // When no rows qualified, the list is empty and nothing is changed.
                uow.DbContext.SaveChanges();
            }
        }

        /// <summary>
        /// Static, so it touches no instance state. States are the integer values of StatoDocumento
        /// and events are HubStateMachineEvents. Every entry action changes only e.Document.
        /// </summary>
        private static PassiveStateMachine<int, HubStateMachineEvents> BuildStateMachine()
        {
            var sm = new PassiveStateMachine<int, HubStateMachineEvents>();

            sm.AddExtension(new HubStateMachineLogging<int, HubStateMachineEvents>());

            // OnErrore is declared only on the Sconosciuto superstate. A substate that has no
            // OnErrore transition of its own can reach Errore through this parent transition.
            sm.In((int)DorriNexCore.Objects.StatoDocumento.Sconosciuto)
              .On(HubStateMachineEvents.OnErrore).Goto((int)DorriNexCore.Objects.StatoDocumento.Errore);

            // Sconosciuto is a superstate with deep history. Caricato is its only declared
            // substate and its initial one.
            sm.DefineHierarchyOn((int)DorriNexCore.Objects.StatoDocumento.Sconosciuto)
                .WithHistoryType(Appccelerate.StateMachine.HistoryType.Deep)
                .WithInitialSubState((int)DorriNexCore.Objects.StatoDocumento.Caricato);

            // From Caricato a document can only be registered or discarded. Every longer chain
            // therefore has to pass through Registrato first.
            sm.In((int)DorriNexCore.Objects.StatoDocumento.Caricato)
                .ExecuteOnEntry<HubStateMachineEventArgs>(e => OnCaricato(e))
                .On(HubStateMachineEvents.OnDocumentoRegistrato).Goto((int)DorriNexCore.Objects.StatoDocumento.Registrato)
                .On(HubStateMachineEvents.OnDocumentoScartato).Goto((int)DorriNexCore.Objects.StatoDocumento.Scartato);

            sm.In((int)DorriNexCore.Objects.StatoDocumento.Registrato)
                .ExecuteOnEntry<HubStateMachineEventArgs>(e => OnRegistrato(e))
                .On(HubStateMachineEvents.OnDocumentoControllato).Goto((int)DorriNexCore.Objects.StatoDocumento.Controllato)
                .On(HubStateMachineEvents.OnDocumentoScartato).Goto((int)DorriNexCore.Objects.StatoDocumento.Scartato);

            // Controllato is the branching point: send, handle, validate, deposit or discard.
            // Which later chains succeed depends on the branch taken here.
            sm.In((int)DorriNexCore.Objects.StatoDocumento.Controllato)
                .ExecuteOnEntry<HubStateMachineEventArgs>(e => OnControllato(e))
                .On(HubStateMachineEvents.OnDocumentoInviato).Goto((int)DorriNexCore.Objects.StatoDocumento.Inviato)
                .On(HubStateMachineEvents.OnDocumentoInGestione).Goto((int)DorriNexCore.Objects.StatoDocumento.InGestione)
                .On(HubStateMachineEvents.OnDocumentoValidato).Goto((int)DorriNexCore.Objects.StatoDocumento.Validato)
                .On(HubStateMachineEvents.OnDocumentoDepositato).Goto((int)DorriNexCore.Objects.StatoDocumento.Depositato)
                .On(HubStateMachineEvents.OnDocumentoScartato).Goto((int)DorriNexCore.Objects.StatoDocumento.Scartato);

            // Scartato declares no outgoing transitions. Once a chain reaches it, the events fired
            // after it leave the machine there.
            sm.In((int)DorriNexCore.Objects.StatoDocumento.Scartato)
                .ExecuteOnEntry<HubStateMachineEventArgs>(e => OnScartato(e));

            // Reached and left only through the events listed here: received or no answer.
            sm.In((int)DorriNexCore.Objects.StatoDocumento.ADisposizione)
                .ExecuteOnEntry<HubStateMachineEventArgs>(e => OnMessoADisposizione(e))
                .On(HubStateMachineEvents.OnDocumentoRicevuto).Goto((int)DorriNexCore.Objects.StatoDocumento.Ricevuto)
                .On(HubStateMachineEvents.OnDocumentoNessunaRisposta).Goto((int)DorriNexCore.Objects.StatoDocumento.NessunaRisposta);

            sm.In((int)DorriNexCore.Objects.StatoDocumento.Inviato)
                .ExecuteOnEntry<HubStateMachineEventArgs>(e => OnInviato(e))
                .On(HubStateMachineEvents.OnDocumentoRicevuto).Goto((int)DorriNexCore.Objects.StatoDocumento.Ricevuto)
                .On(HubStateMachineEvents.OnDocumentoCondiviso).Goto((int)DorriNexCore.Objects.StatoDocumento.Condiviso)
                .On(HubStateMachineEvents.OnDocumentoScartato).Goto((int)DorriNexCore.Objects.StatoDocumento.Scartato);
            
            sm.In((int)DorriNexCore.Objects.StatoDocumento.Scaricato)
                .ExecuteOnEntry<HubStateMachineEventArgs>(e => OnScaricato(e))
                .On(HubStateMachineEvents.OnDocumentoRicevuto).Goto((int)DorriNexCore.Objects.StatoDocumento.Ricevuto)
                .On(HubStateMachineEvents.OnDocumentoCondiviso).Goto((int)DorriNexCore.Objects.StatoDocumento.Condiviso);

            sm.In((int)DorriNexCore.Objects.StatoDocumento.InGestione)
                .ExecuteOnEntry<HubStateMachineEventArgs>(e => OnInGestione(e))
                .On(HubStateMachineEvents.OnDocumentoScartato).Goto((int)DorriNexCore.Objects.StatoDocumento.Scartato)
                .On(HubStateMachineEvents.OnDocumentoAccettato).Goto((int)DorriNexCore.Objects.StatoDocumento.Accettato)
                .On(HubStateMachineEvents.OnDocumentoRifiutato).Goto((int)DorriNexCore.Objects.StatoDocumento.Rifiutato)
                .On(HubStateMachineEvents.OnDocumentoNessunaRisposta).Goto((int)DorriNexCore.Objects.StatoDocumento.NessunaRisposta)
                .On(HubStateMachineEvents.OnDocumentoNonRecapitato).Goto((int)DorriNexCore.Objects.StatoDocumento.NonRecapitato)
                .On(HubStateMachineEvents.OnDocumentoInviato).Goto((int)DorriNexCore.Objects.StatoDocumento.Inviato);

            // Firing OnDocumentoCondiviso again while in Condiviso moves the machine on to
            // Ricevuto.
            sm.In((int)DorriNexCore.Objects.StatoDocumento.Condiviso)
                .ExecuteOnEntry<HubStateMachineEventArgs>(e => OnCondiviso(e))
                .On(HubStateMachineEvents.OnDocumentoCondiviso).Goto((int)DorriNexCore.Objects.StatoDocumento.Ricevuto);

            sm.In((int)DorriNexCore.Objects.StatoDocumento.Validato)
                .ExecuteOnEntry<HubStateMachineEventArgs>(e => OnValidato(e))
                .On(HubStateMachineEvents.OnDocumentoDepositato).Goto((int)DorriNexCore.Objects.StatoDocumento.Depositato);

            // Ricevuto, Rifiutato, Errore, Accettato, Conservato and Depositato declare only an
            // entry action and no outgoing transitions.
            sm.In((int)DorriNexCore.Objects.StatoDocumento.Ricevuto)
                .ExecuteOnEntry<HubStateMachineEventArgs>(e => OnRicevuto(e));

            sm.In((int)DorriNexCore.Objects.StatoDocumento.Rifiutato)
                .ExecuteOnEntry<HubStateMachineEventArgs>(e => OnRifiutato(e));

            sm.In((int)DorriNexCore.Objects.StatoDocumento.Errore)
                .ExecuteOnEntry<HubStateMachineEventArgs>(e => OnErrore(e));

            sm.In((int)DorriNexCore.Objects.StatoDocumento.Accettato)
                .ExecuteOnEntry<HubStateMachineEventArgs>(e => OnAccettato(e));
            
            sm.In((int)DorriNexCore.Objects.StatoDocumento.Conservato)
                .ExecuteOnEntry<HubStateMachineEventArgs>(e => OnConservato(e));

            sm.In((int)DorriNexCore.Objects.StatoDocumento.Depositato)
                .ExecuteOnEntry<HubStateMachineEventArgs>(e => OnDepositato(e));

            return sm;
        }

        /// <summary>
        /// Each entry action logs at Trace level and sets HubStatoFinale. DocumentStatusChanged
        /// later overwrites that flag from the remote status, so the value set here lasts only
        /// until then.
        /// </summary>
        private static void OnCaricato(HubStateMachineEventArgs e)
        {
            _logger.Trace("OnCaricato");
            e.Document.HubStatoFinale = false;
        }

        private static void OnControllato(HubStateMachineEventArgs e)
        {
            _logger.Trace("OnControllato");
            e.Document.HubStatoFinale = false;
        }

        private static void OnErrore(HubStateMachineEventArgs e)
        {
            _logger.Trace("OnErrore");
            e.Document.HubStatoFinale = true;
        }

        private static void OnInGestione(HubStateMachineEventArgs e)
        {
            _logger.Trace("OnInGestione");
            e.Document.HubStatoFinale = false;
        }

        private static void OnInviato(HubStateMachineEventArgs e)
        {
            _logger.Trace("OnInviato");

            // A send counts as final only on the PEC or Web_Service channels. On any other channel
            // the document stays open for further statuses.
            if (e.Document.IDTipoCanale == (int)DorriNexCore.Objects.TipoCanale.PEC ||
                e.Document.IDTipoCanale == (int)DorriNexCore.Objects.TipoCanale.Web_Service)
                e.Document.HubStatoFinale = true;
            else
                e.Document.HubStatoFinale = false;
        }

        private static void OnScaricato(HubStateMachineEventArgs e)
        {
            _logger.Trace("OnScaricato");
            e.Document.HubStatoFinale = false;
        }

        private static void OnMessoADisposizione(HubStateMachineEventArgs e)
        {
            _logger.Trace("OnMessoADisposizione");

            // On the Interop channel only, the document is also flagged as having unread messages
            // and an unread signed file.
            if (e.Document.IDTipoCanale == (int)DorriNexCore.Objects.TipoCanale.Interop)
            {
                e.Document.UnreadMessages = true;
                e.Document.UnreadSignedFile = true;
            }
                
            e.Document.HubStatoFinale = false;
        }

        private static void OnRegistrato(HubStateMachineEventArgs e)
        {
            _logger.Trace("OnRegistrato");
            e.Document.HubStatoFinale = false;
        }

        private static void OnNessunaRisposta(HubStateMachineEventArgs e)
        {
            _logger.Trace("OnNessunaRisposta");
            e.Document.HubStatoFinale = false;
        }
        
        private static void OnNonRecapitato(HubStateMachineEventArgs e)
        {
            _logger.Trace("OnNonRecapitato");
            e.Document.HubStatoFinale = false;
        }

        private static void OnRicevuto(HubStateMachineEventArgs e)
        {
            _logger.Trace("OnRicevuto");
            e.Document.HubStatoFinale = true;
        }

        /// <summary>
        /// Same Interop flags as OnMessoADisposizione, but this state is marked final.
        /// </summary>
        private static void OnRifiutato(HubStateMachineEventArgs e)
        {
            _logger.Trace("OnRifiutato");

            if (e.Document.IDTipoCanale == (int)DorriNexCore.Objects.TipoCanale.Interop)
            {
                e.Document.UnreadMessages = true;
                e.Document.UnreadSignedFile = true;
            }
                
            e.Document.HubStatoFinale = true;
        }

        private static void OnScartato(HubStateMachineEventArgs e)
        {
            _logger.Trace("OnScartato");
            e.Document.HubStatoFinale = true;
        }

        private static void OnConservato(HubStateMachineEventArgs e)
        {
            _logger.Trace("OnConservato");
            e.Document.HubStatoFinale = true;
        }

        private static void OnCondiviso(HubStateMachineEventArgs e)
        {
            _logger.Trace("OnCondiviso");
            e.Document.HubStatoFinale = false;
        }
        
        private static void OnAccettato(HubStateMachineEventArgs e)
        {
            _logger.Trace("OnAccettato");
            e.Document.HubStatoFinale = true;
        }

        private static void OnValidato(HubStateMachineEventArgs e)
        {
            _logger.Trace("OnValidato");
            e.Document.HubStatoFinale = false;
        }
        
        private static void OnDepositato(HubStateMachineEventArgs e)
        {
            _logger.Trace("OnDepositato");
            e.Document.HubStatoFinale = true;
        }

        /// <summary>
        /// Runs once per remote status change. The order is: build and load the machine, fire the
        /// chain, save the machine, copy remote fields, write history, then save the document.
        /// </summary>
        private async Task DocumentStatusChanged(object sender, DocumentStatusChangedArgs e)
        {
            // The wrapper carries the local Document and the remote status and its timestamp. It
            // is passed to the loader, to every Fire and to the saver, so the entry actions edit
            // this same Document.
            var args = new HubStateMachineEventArgs(e);

            // A new machine per notification, so no state carries over from the previous document.
            _sm = BuildStateMachine();

            // Loaded before Start, so the machine starts from the state the loader supplies
            // instead of entering Caricato as a new machine would.
            _sm.Load(new HubStateMachineLoader(args));

            _sm.Start();

            // The remote status string must be one of the nineteen keys registered in the
            // constructor; any other value throws KeyNotFoundException before anything is saved or
            // logged.
            _stateAction[args.RemoteDocumentStatus].Invoke(args);

            // Saved before the fields below are written. HubStato, IDStatoDocumento and
            // HubStatoFinale are then taken directly from the remote status. In particular,
            // HubStatoFinale becomes true for an Inviato document whose FlowType is "SDIPR";
            // otherwise IsHubStatusFinal decides. This replaces whatever the entry actions set.
            _sm.Save(new HubStateMachineSaver(args));

            // Imposta lo stato del documento con l'ultimo stato hub
            args.Document.HubStato = args.RemoteDocumentStatus;

            // Imposta il timestamp dell'ultimo stato hub (in ora locale)
            args.Document.TimestampHubStato = args.RemoteDocumentStatusTimestamp.ToLocalTime();

            // The channel-specific status id is copied unchanged from the remote document.
            args.Document.HubStatoTipoCanale = e.RemoteDocument.ExtStatusId;

            // The channel timestamp is copied only when the remote side marks it as specified.
            // Otherwise it is stored as null instead of a default DateTime.
            args.Document.TimestampHubStatoTipoCanale = e.RemoteDocument.ExtStatusTimestampSpecified ? e.RemoteDocument.ExtStatusTimestamp : (DateTime?)null;

            // Imposta lo stato corrente in base all'ultimo stato registrato in hub
            args.Document.IDStatoDocumento = HubStatusHelper.FromHubStatusToStatoDocumento(args.RemoteDocumentStatus);

            // Imposta se è stato raggiunto lo stato finale

            if (args.Document.IDStatoDocumento == (int)DorriNexCore.Objects.StatoDocumento.Inviato
                && e.RemoteDocument.FlowType == "SDIPR")
                args.Document.HubStatoFinale = true;
            else
                args.Document.HubStatoFinale = HubStatusHelper.IsHubStatusFinal(args.RemoteDocumentStatus);


            // The signed file's bytes, name and date are copied from the remote document into
            // DocExchange on every notification, overwriting the previous values.
            args.Document.DocExchange.BinaryData.DocSigned = e.RemoteDocument.FileData;

            args.Document.DocExchange.NomeSigned = e.RemoteDocument.FileNameRemote;

            args.Document.DocExchange.TimestampSigned = e.RemoteDocument.FileDateRemote;


            // Set on every notification whatever the channel, so the document always shows as
            // having unread messages after a change.
            args.Document.UnreadMessages = true;

            // Loads the StatoDocumento navigation of the updated document through _dbContext
            // before the history entries are written.
            await _dbContext.Entry(args.Document)
                .Reference(x => x.StatoDocumento)
                .LoadAsync();

            //ScrivoInfo
            if (e.LocalDocument.IDStatoDocumento == (int)DorriNexCore.Objects.StatoDocumento.Scartato
                || e.LocalDocument.IDStatoDocumento == (int)DorriNexCore.Objects.StatoDocumento.Rifiutato
                || e.LocalDocument.IDStatoDocumento == (int)DorriNexCore.Objects.StatoDocumento.Errore)
                await _activityHistoryWriter.WriteErrorAsync((int)DescrizioneAttività.CambioStatoDocumento,
                                                             args.Document.ID,
                                                             new object[] { e.LocalDocument.StatoDocumento.DescrizioneStato, e.RemoteDocument.HubStatus.Description });
            else
                await _activityHistoryWriter.WriteInfoAsync((int)DescrizioneAttività.CambioStatoDocumento,
                                                            args.Document.ID,
                                                            new object[] { e.LocalDocument.StatoDocumento.DescrizioneStato, e.RemoteDocument.HubStatus.Description });

            // Aggiorno stato CCT
            if (e.RemoteDocument.CCTStatus != null)
            {
                // When the CCT status or its name is null, CCTStato and ArchiviatoCCT keep their
                // current values.
                if (e.RemoteDocument.CCTStatus.Name != null)
                {
                    args.Document.CCTStato = e.RemoteDocument.CCTStatus.Name;
                    //ScrivoInfo
                    if (args.Document.CCTStato == "ARCHIVIATO")
                    {
                        // Only the exact name "ARCHIVIATO" counts as archived. Any other name
                        // writes an ErroreCCT history entry carrying the remote CCT description.
                        await _activityHistoryWriter.WriteInfoAsync((int)DescrizioneAttività.CambioStatoCCT,
                                                                    args.Document.ID,
                                                                    new object[] { });
                        // Stored as the byte 1 once the archived history entry has been written.
                        args.Document.ArchiviatoCCT = Convert.ToByte(1);
                    }
                    else
                        await _activityHistoryWriter.WriteErrorAsync((int)DescrizioneAttività.ErroreCCT,
                                                                    args.Document.ID,
                                                                    new object[] {e.RemoteDocument.CCTStatus.Description });

                }
            }

            // One save commits every change the handler made. If a history write above throws,
            // this line is not reached.
            await _dbContext.SaveChangesAsync();
        }

        /// <summary>
        /// Fires a single event. Only a state that declares OnDocumentoADisposizione can move on
        /// it.
        /// </summary>
        private void OnHubDocumentoADisposizione(HubStateMachineEventArgs e)
        {
            _sm.Fire(HubStateMachineEvents.OnDocumentoADisposizione, e);
        }

        /// <summary>
        /// Fires, in order, ADisposizione, Ricevuto, then OnErrore. The last one relies on the
        /// Sconosciuto parent transition when the current state has none of its own.
        /// </summary>
        private void OnHubDocumentoErrore(HubStateMachineEventArgs e)
        {
            _sm.Fire(HubStateMachineEvents.OnDocumentoADisposizione, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoRicevuto, e);
            _sm.Fire(HubStateMachineEvents.OnErrore, e);
        }

        /// <summary>
        /// From Caricato: OnDocumentoCaricato does not move, Registrato enters Registrato, and
        /// Controllato enters Controllato. OnRegistrato and then OnControllato run on the document.
        /// </summary>
        private void OnHubDocumentoControllato(HubStateMachineEventArgs e)
        {
            _sm.Fire(HubStateMachineEvents.OnDocumentoCaricato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoRegistrato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoControllato, e);
        }

        private void OnHubDocumentoInGestione(HubStateMachineEventArgs e)
        {
            _sm.Fire(HubStateMachineEvents.OnDocumentoCaricato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoRegistrato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoControllato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoInGestione, e);
        }

        /// <summary>
        /// Traced from Caricato: the machine passes through Registrato, Controllato and InGestione,
        /// then reaches Inviato. OnInviato runs last and sets the channel-dependent final flag.
        /// </summary>
        private void OnHubDocumentoInviato(HubStateMachineEventArgs e)
        {
            _sm.Fire(HubStateMachineEvents.OnDocumentoCaricato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoRegistrato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoControllato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoInGestione, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoInviato, e);
        }

        /// <summary>
        /// Traced from Caricato: only the second fire moves the machine, into Registrato, and
        /// OnRegistrato sets HubStatoFinale to false.
        /// </summary>
        private void OnHubDocumentoRegistrato(HubStateMachineEventArgs e)
        {
            _sm.Fire(HubStateMachineEvents.OnDocumentoCaricato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoRegistrato, e);
        }

        /// <summary>
        /// Traced from Caricato: Registrato, Controllato, then Inviato, because Controllato handles
        /// OnDocumentoInviato. Inviato has no OnDocumentoADisposizione transition, so that fire
        /// leaves the machine in Inviato. OnDocumentoRicevuto then takes it from Inviato to
        /// Ricevuto.
        /// </summary>
        private void OnHubDocumentoRicevuto(HubStateMachineEventArgs e)
        {
            _sm.Fire(HubStateMachineEvents.OnDocumentoCaricato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoRegistrato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoControllato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoInviato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoADisposizione, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoRicevuto, e);
        }

        /// <summary>
        /// Walks through Registrato and Controllato to Inviato, then fires OnDocumentoScaricato.
        /// Whether that last event moves the machine depends only on the state reached.
        /// </summary>
        private void OnHubDocumentoScaricato(HubStateMachineEventArgs e)
        {
            _sm.Fire(HubStateMachineEvents.OnDocumentoCaricato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoRegistrato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoControllato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoInviato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoScaricato, e);
        }

        /// <summary>
        /// Takes the InGestione route. InGestione handles OnDocumentoRifiutato directly, so the
        /// final fire can reach Rifiutato from there. The ADisposizione and Ricevuto fires in
        /// between move the machine only from states that declare them.
        /// </summary>
        private void OnHubDocumentoRifiutato(HubStateMachineEventArgs e)
        {
            _sm.Fire(HubStateMachineEvents.OnDocumentoCaricato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoRegistrato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoControllato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoInGestione, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoADisposizione, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoRicevuto, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoRifiutato, e);
        }

        /// <summary>
        /// Traced from Caricato: the machine moves to Registrato and then to Scartato. OnScartato
        /// marks it final, and Scartato accepts no further events.
        /// </summary>
        private void OnHubDocumentoScartato(HubStateMachineEventArgs e)
        {
            _sm.Fire(HubStateMachineEvents.OnDocumentoCaricato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoRegistrato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoScartato, e);
        }

        /// <summary>
        /// Same route as the refused chain up to the last fire. InGestione handles
        /// OnDocumentoAccettato, so a machine still in InGestione ends in Accettato.
        /// </summary>
        private void OnHubDocumentoAccettato(HubStateMachineEventArgs e)
        {
            _sm.Fire(HubStateMachineEvents.OnDocumentoCaricato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoRegistrato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoControllato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoInGestione, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoADisposizione, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoRicevuto, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoAccettato, e);
        }

        /// <summary>
        /// Both InGestione and ADisposizione declare OnDocumentoNessunaRisposta. The final fire can
        /// therefore succeed from either of them.
        /// </summary>
        private void OnHubDocumentoNessunaRisposta(HubStateMachineEventArgs e)
        {
            _sm.Fire(HubStateMachineEvents.OnDocumentoCaricato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoRegistrato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoControllato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoInGestione, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoADisposizione, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoRicevuto, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoNessunaRisposta, e);
        }

        /// <summary>
        /// Traced from Caricato: Registrato, Controllato, InGestione. InGestione then handles
        /// OnDocumentoNonRecapitato as the last fire.
        /// </summary>
        private void OnHubDocumentoNonRecapitato(HubStateMachineEventArgs e)
        {
            _sm.Fire(HubStateMachineEvents.OnDocumentoCaricato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoRegistrato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoControllato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoInGestione, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoNonRecapitato, e);
        }

        /// <summary>
        /// Fires the full receive-and-share chain, then OnDocumentoConservato. The state reached by
        /// the earlier fires decides whether that last event applies.
        /// </summary>
        private void OnHubDocumentoConservato(HubStateMachineEventArgs e)
        {
            _sm.Fire(HubStateMachineEvents.OnDocumentoCaricato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoRegistrato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoControllato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoInGestione, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoADisposizione, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoRicevuto, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoCondiviso, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoConservato, e);
        }

        /// <summary>
        /// Same chain as Conservato, but the two final events are in reverse order:
        /// OnDocumentoConservato first, then OnDocumentoCondiviso.
        /// </summary>
        private void OnHubDocumentoCondiviso(HubStateMachineEventArgs e)
        {
            _sm.Fire(HubStateMachineEvents.OnDocumentoCaricato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoRegistrato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoControllato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoInGestione, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoADisposizione, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoRicevuto, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoConservato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoCondiviso, e);
        }

        /// <summary>
        /// Traced from Caricato: Registrato, Controllato, then Validato through the Controllato
        /// branch. OnValidato leaves the document not final.
        /// </summary>
        private void OnHubDocumentoValidato(HubStateMachineEventArgs e)
        {
            _sm.Fire(HubStateMachineEvents.OnDocumentoCaricato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoRegistrato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoControllato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoValidato, e);
        }

        /// <summary>
        /// Continues the Validato route. Validato handles OnDocumentoDepositato, so the machine
        /// ends in Depositato and OnDepositato marks it final.
        /// </summary>
        private void OnHubDocumentoDepositato(HubStateMachineEventArgs e)
        {
            _sm.Fire(HubStateMachineEvents.OnDocumentoCaricato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoRegistrato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoControllato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoValidato, e);
            _sm.Fire(HubStateMachineEvents.OnDocumentoDepositato, e);
        }
    }
}
