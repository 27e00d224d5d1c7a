/*
 * Polls a remote hub service for document status changes and relays each change to subscribers of
 * DocumentStatusChanged. The full, per-branch, single and partial passes share one shape: pick
 * candidate documents, compare the remote status name with the stored one, await the event when
 * they differ, and keep the latest local TimestampHubStato seen. All passes but the partial one
 * also copy a positive remote receipt date into a per-object-type values row through the shared
 * context. RunAsync wraps a full pass with loading and saving the HUB_RilevamentoCambioStato
 * checkpoint row, using short-lived contexts for that row.
 */
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.DES.Model;
using NLog;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Lorbemex.OBRAZO.DorriNex.DES.ServiziHub
{
    /// <summary>
    /// One instance serves one transfer type and one company (_idAzienda), both fixed at
    /// construction; every local query below filters on that company.
    /// </summary>
    public class HubNotifier : IHubNotifier
    {
        /// <summary>
        /// These two GUIDs are the only keys in _idTipoTrasferimento, so they are the only transfer
        /// types for which a missing checkpoint row can be created.
        /// </summary>
        public static readonly Guid TIPO_TRASFERIMENTO_INVIO = Guid.Parse("0467B10D-8AFE-4F95-8DC5-23D89BD15358");
        public static readonly Guid TIPO_TRASFERIMENTO_RICEZIONE = Guid.Parse("C02A39E7-69BF-4036-80DA-B57CEE1004E6");

        /// <summary>
        /// Maps the transfer-type GUID to the numeric IDTipoTrasferimento stored on a new
        /// checkpoint row. INVIO maps to 1, which is also the IDTipoTrasferimento value the
        /// document queries filter on. Looking up any other GUID throws KeyNotFoundException.
        /// </summary>
        private static Dictionary<Guid, Int32> _idTipoTrasferimento = new Dictionary<Guid, Int32>{
            { TIPO_TRASFERIMENTO_INVIO, 1 },
            { TIPO_TRASFERIMENTO_RICEZIONE, 2 }
        }
        ;
        private static readonly Logger LOGGER = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Shared context for the document queries, the receipt-date updates and their
        /// SaveChangesAsync calls. Its connection string is reused to open the separate contexts
        /// that read and write the checkpoint row.
        /// </summary>
        private DorriNexDbContext _dbContext;
        private IHubWebService _hubService;
        private TimeSpan _timeSpanForFullSynchronization;
        private Guid _tipoTrasferimento;
        private Int32 _idAzienda;

        /// <summary>
        /// tipoTrasferimento selects the checkpoint row and is also its primary key; idAzienda
        /// scopes every local document lookup.
        /// </summary>
        public HubNotifier(Guid tipoTrasferimento, TimeSpan timeSpanForFullSynchronization, IHubWebService hubService, 
            DorriNexDbContext desDbContext, Int32 idAzienda)
        {
            _tipoTrasferimento = tipoTrasferimento;
            _timeSpanForFullSynchronization = timeSpanForFullSynchronization;
            _hubService = hubService;
            _dbContext = desDbContext;
            _idAzienda = idAzienda;
        }

        /// <summary>
        /// Handlers return a Task and are awaited one document at a time, so each pass waits for
        /// the previous notification before it queries the hub for the next document.
        /// </summary>
        public event EventHandlerAsync<DocumentStatusChangedArgs> DocumentStatusChanged;

        /// <summary>
        /// Reads the checkpoint, runs a full pass and stores its result. The order matters: the
        /// checkpoint is loaded first so that a missing row already exists as a new entity, ready
        /// to be inserted once the pass returns.
        /// </summary>
        public async Task RunAsync(SvcIdentità identity, CancellationToken token)
        {
            LOGGER.Trace("RunAsync");

            var rilevamentoCambioStato = await LoadRilevamentoCambioStatoAsync();

            LOGGER.Debug("TimeSpan Full {0:G}|Full {1:O}|Partial {2:O}", _timeSpanForFullSynchronization,
                rilevamentoCambioStato.DataUltimaSincronizzazioneCompleta,
                rilevamentoCambioStato.DataUltimaSincronizzazioneParziale);

            // Whatever the stored dates are, this always runs the full pass; the stored dates are
            // only logged above.
            var lastDateTime = await SincronizzazioneCompleta(identity);

            // Both dates get the same value, the largest TimestampHubStato among the scanned
            // documents. If no document qualified, the value is the one ToEpochDateTime(0) yields,
            // and that value is saved.
            rilevamentoCambioStato.DataUltimaSincronizzazioneCompleta = rilevamentoCambioStato.DataUltimaSincronizzazioneParziale = lastDateTime;
            await SaveRilevamentoCambioStatoAsync(rilevamentoCambioStato);
        }

        /// <summary>
        /// The DateTime produced by the pass is exposed only as a plain Task here, and the
        /// checkpoint is not updated.
        /// </summary>
        public Task RunFullSynchronizationAsync(SvcIdentità identity, CancellationToken token)
        {
            return SincronizzazioneCompleta(identity);
        }

        /// <summary>
        /// Same as the full pass but limited to documents whose object's Sezionale belongs to
        /// branch idFiliale; the checkpoint is not touched.
        /// </summary>
        public Task RunFullSynchronizationByBranchAsync(SvcIdentità identity, int idFiliale, CancellationToken token)
        {
            return SincronizzazioneCompletaPerFiliale(identity, idFiliale);
        }

        /// <summary>
        /// Converts the start time to the epoch scale used by the hub call; the pass then asks for
        /// changes strictly after that instant.
        /// </summary>
        public Task RunPartialSynchronizationAsync(SvcIdentità identity, DateTime fromDateTime, CancellationToken token)
        {
            return SincronizzazioneParziale(identity, fromDateTime.ToEpochMilliseconds());
        }

        /// <summary>
        /// Re-checks the one local document whose ID equals id, also comparing its CCT status; no
        /// checkpoint update.
        /// </summary>
        public Task RunSingleSynchronizationAsync(SvcIdentità identity, Guid id, CancellationToken token)
        {
            return SincronizzazioneSingoloDocumento(identity, id);
        }

        /// <summary>
        /// Invoking a multicast delegate that returns Task yields only the last handler's task, so
        /// with several subscribers only the last one is awaited by the callers. With no
        /// subscribers it returns a completed task.
        /// </summary>
        protected Task OnDocumentStatusChanged(DocumentStatusChangedArgs args)
        {
            // Copying to a local keeps the null check and the call on the same delegate even if
            // subscribers change in between.
            var handler = DocumentStatusChanged;
            if (handler != null)
            {
                return handler(this, args);
            }
            else
                return Task.FromResult(true);
        }

        /// <summary>
        /// Returns the checkpoint row for this transfer type, or a new unsaved one when none
        /// exists. The row is detached before its context is disposed, so
        /// SaveRilevamentoCambioStatoAsync can attach it to a fresh context.
        /// </summary>
        private async Task<HUB_RilevamentoCambioStato> LoadRilevamentoCambioStatoAsync()
        {
            using (var dbContext = new DorriNexDbContext(_dbContext.Database.Connection.ConnectionString))
            {
                // SingleOrDefaultAsync throws if more than one row carries this ID; zero rows
                // gives null and the branch below.
                var item = await dbContext.HUB_RilevamentoCambioStato.SingleOrDefaultAsync(x => x.ID == _tipoTrasferimento);
                // A new row gets the GUID as ID and the numeric type from the map, e.g.
                // TIPO_TRASFERIMENTO_RICEZIONE becomes 2. Its date fields keep their defaults
                // until RunAsync sets them.
                if (item == null)
                    item = new HUB_RilevamentoCambioStato()
                    {
                        ID = _tipoTrasferimento,
                        IDTipoTrasferimento = _idTipoTrasferimento[_tipoTrasferimento]
                    };
                else
                {
                    // Without detaching, the entity would still be tracked by the context disposed
                    // at the end of this using block.
                    dbContext.Entry(item).State = EntityState.Detached;
                }
                return item;
            }
        }

        /// <summary>
        /// Decides between insert and update by asking the database, not the entity, whether the ID
        /// exists. A row created in memory by the load step is therefore inserted on the first save
        /// and updated afterwards.
        /// </summary>
        private async Task SaveRilevamentoCambioStatoAsync(HUB_RilevamentoCambioStato item)
        {
            using (var dbContext = new DorriNexDbContext(_dbContext.Database.Connection.ConnectionString))
            {
                // Any runs synchronously on this context before the entity is attached, so the
                // query does not see the item being saved.
                if (dbContext.HUB_RilevamentoCambioStato.Any(x => x.ID == item.ID))
                {
                    // Marking the entity Modified attaches it and flags every property as changed,
                    // so the whole row is written, not just the two dates.
                    dbContext.Entry(item).State = EntityState.Modified;
                }
                else
                {
                    dbContext.Entry(item).State = EntityState.Added;
                }
                await dbContext.SaveChangesAsync();
            }

            LOGGER.Debug("Saved|Full {0:O}|Partial {1:O}", item.DataUltimaSincronizzazioneCompleta, item.DataUltimaSincronizzazioneParziale);
        }

        /// <summary>
        /// Scans every local document still open on the hub for this company and transfer type 1,
        /// asks the hub for each one, and returns the latest TimestampHubStato found among the
        /// scanned documents. Remote calls, event handlers and saves run one document at a time.
        /// </summary>
        private async Task<DateTime> SincronizzazioneCompleta(SvcIdentità identity)
        {
            LOGGER.Trace("SincronizzazioneCompleta");

            // A document qualifies when it is not in a final hub state, or when IDStatoDocumento
            // is 4 even if final, and it has a HubID. The whole list is loaded before any remote
            // call starts.
            var documents = await _dbContext.HUB_Documento
                .Where(x => (x.HubStatoFinale == false || x.IDStatoDocumento == 4) && x.HubID != null && x.IDAzienda == _idAzienda && x.IDTipoTrasferimento == 1)
                .ToListAsync();
            // Starting at the epoch-zero value means any real timestamp replaces it; with an empty
            // list this value is returned.
            var lastTimestamp = EpochDateTimeExtensions.ToEpochDateTime(0);
            foreach (var document in documents)
            {
                // A null reply counts as unchanged: it logs "Status unchanged" and skips the
                // receipt update, but the timestamp is still read.
                var svcDocument = await _hubService.GetDocumentAsync(identity, document.HubID.Value);
                // Only the status Name is compared; a different Description alone raises no event.
                if (svcDocument != null && svcDocument.HubStatus.Name != document.HubStato)
                {
                    var statusDesc = string.Empty;
                    if (svcDocument.HubStatus.Description != null)
                        statusDesc = svcDocument.HubStatus.Description;

                    LOGGER.Debug("Detected status change|id {0}|Agyo ID {1}|{2}|{3}|{4}",
                        document.ID, document.HubID, document.HubStato, svcDocument.HubStatus.Name, statusDesc);
                    
                    // Handlers receive the local entity and the remote document; the next document
                    // is not fetched until they finish.
                    await OnDocumentStatusChanged(new DocumentStatusChangedArgs(document, svcDocument));
                }
                else
                {
                    LOGGER.Debug("Status unchanged|id {0}|Agyo ID {1}|{2}", document.ID, document.HubID, document.HubStato);
                }

                // The timestamp comes from the local row and is read after the handler has been
                // awaited. For example, local timestamps 10:00, null and 10:05 give 10:05.
                if (document.TimestampHubStato.HasValue && document.TimestampHubStato > lastTimestamp)
                    lastTimestamp = document.TimestampHubStato.Value;

                // A receipt date at or before the epoch-zero value is treated as no receipt, so
                // nothing is written.
                if (svcDocument != null && svcDocument.ReceiptDate != null && svcDocument.ReceiptDate > EpochDateTimeExtensions.ToEpochDateTime(0))
                {
                    // Value throws InvalidOperationException if the document has no object type,
                    // which ends the whole pass.
                    int tipoOggetto = document.IDTipoOggetto.Value;
                    // Each handled object type has its own values table; only types 4, 11, 107,
                    // 114, 127 and 339 are updated, and any other type writes nothing.
                    switch (tipoOggetto)
                    {
                        case 4:
                            // The row is matched on both object ID and object type.
                            // SingleOrDefaultAsync throws if two rows match, and no row simply
                            // skips the update.
                            var valoriTipo4 = await _dbContext.ValoriOggettoPerTipo0004.SingleOrDefaultAsync(x => x.IDOggetto == document.IDOggetto.Value && x.IDTipoOggetto == document.IDTipoOggetto.Value);
                            if (valoriTipo4 != null)
                            {
                                valoriTipo4.Doc_data_ricevuta_consegna = svcDocument.ReceiptDate;
                                // Sets the delivered flag to 1 together with the receipt date, so
                                // both fields change in the same save.
                                valoriTipo4.Doc_consegnato_a_ente_pubblico = 1;
                            }
                            break;
                        case 11:
                            var valoriTipo11 = await _dbContext.ValoriOggettoPerTipo000B.SingleOrDefaultAsync(x => x.IDOggetto == document.IDOggetto.Value && x.IDTipoOggetto == document.IDTipoOggetto.Value);
                            if (valoriTipo11 != null)
                            {
                                valoriTipo11.Doc_data_ricevuta_consegna = svcDocument.ReceiptDate;
                                valoriTipo11.Doc_consegnato_a_ente_pubblico = 1;
                            }
                            break;
                        case 107:
                            var valoriTipo107 = await _dbContext.ValoriOggettoPerTipo006B.SingleOrDefaultAsync(x => x.IDOggetto == document.IDOggetto.Value && x.IDTipoOggetto == document.IDTipoOggetto.Value);
                            if (valoriTipo107 != null)
                            {
                                valoriTipo107.Doc_data_ricevuta_consegna = svcDocument.ReceiptDate;
                                valoriTipo107.Doc_consegnato_a_ente_pubblico = 1;
                            }
                            break;
                        case 114:
                            var valoriTipo114 = await _dbContext.ValoriOggettoPerTipo0072.SingleOrDefaultAsync(x => x.IDOggetto == document.IDOggetto.Value && x.IDTipoOggetto == document.IDTipoOggetto.Value);
                            if (valoriTipo114 != null)
                            {
                                valoriTipo114.Doc_data_ricevuta_consegna = svcDocument.ReceiptDate;
                                valoriTipo114.Doc_consegnato_a_ente_pubblico = 1;
                            }
                            break;
                        case 127:
                            var valoriTipo127 = await _dbContext.ValoriOggettoPerTipo007F.SingleOrDefaultAsync(x => x.IDOggetto == document.IDOggetto.Value && x.IDTipoOggetto == document.IDTipoOggetto.Value);
                            if (valoriTipo127 != null)
                            {
                                valoriTipo127.Doc_data_ricevuta_consegna = svcDocument.ReceiptDate;
                                valoriTipo127.Doc_consegnato_a_ente_pubblico = 1;
                            }
                            break;
                        case 339:
                            var valoriTipo339 = await _dbContext.ValoriOggettoPerTipo0153.SingleOrDefaultAsync(x => x.IDOggetto == document.IDOggetto.Value && x.IDTipoOggetto == document.IDTipoOggetto.Value);
                            if (valoriTipo339 != null)
                            {
                                valoriTipo339.Doc_data_ricevuta_consegna = svcDocument.ReceiptDate;
                                valoriTipo339.Doc_consegnato_a_ente_pubblico = 1;
                            }
                            break;
                        default:
                            break;
                    }

                    // Runs whenever a receipt date is present, even if no case matched or no row
                    // was found; then it flushes only what else is pending on the shared context,
                    // including any changes handlers made to tracked entities.
                    await _dbContext.SaveChangesAsync();
                }
            }

            // Only the full pass result reaches the checkpoint, through RunAsync.
            return lastTimestamp;
        }

        /// <summary>
        /// Identical to the full pass except that the query also requires the document's object to
        /// belong to a section of branch idFiliale.
        /// </summary>
        private async Task<DateTime> SincronizzazioneCompletaPerFiliale(SvcIdentità identity, int idFiliale)
        {
            LOGGER.Trace("SincronizzazioneCompletaPerFiliale");

            // The branch test navigates Oggetto.Sezionale, so it is translated into joins in the
            // same database query rather than filtered in memory.
            var documents = await _dbContext.HUB_Documento.Where(x =>
                (x.HubStatoFinale == false || x.IDStatoDocumento == 4)
                && x.HubID != null
                && x.IDAzienda == _idAzienda
                && x.IDTipoTrasferimento == 1
                && x.Oggetto.Sezionale.IDFiliale == idFiliale).ToListAsync();
            var lastTimestamp = EpochDateTimeExtensions.ToEpochDateTime(0);
            foreach (var document in documents)
            {
                var svcDocument = await _hubService.GetDocumentAsync(identity, document.HubID.Value);
                if (svcDocument != null && svcDocument.HubStatus.Name != document.HubStato)
                {
                    var statusDesc = string.Empty;
                    if (svcDocument.HubStatus.Description != null)
                        statusDesc = svcDocument.HubStatus.Description;

                    LOGGER.Debug("Detected status change|id {0}|Agyo ID {1}|{2}|{3}|{4}",
                        document.ID, document.HubID, document.HubStato, svcDocument.HubStatus.Name, statusDesc);

                    await OnDocumentStatusChanged(new DocumentStatusChangedArgs(document, svcDocument));
                }
                else
                {
                    LOGGER.Debug("Status unchanged|id {0}|Agyo ID {1}|{2}", document.ID, document.HubID, document.HubStato);
                }

                if (document.TimestampHubStato.HasValue && document.TimestampHubStato > lastTimestamp)
                    lastTimestamp = document.TimestampHubStato.Value;

                if (svcDocument != null && svcDocument.ReceiptDate != null && svcDocument.ReceiptDate > EpochDateTimeExtensions.ToEpochDateTime(0))
                {
                    int tipoOggetto = document.IDTipoOggetto.Value;
                    switch (tipoOggetto)
                    {
                        case 4:
                            var valoriTipo4 = await _dbContext.ValoriOggettoPerTipo0004.SingleOrDefaultAsync(x => x.IDOggetto == document.IDOggetto.Value && x.IDTipoOggetto == document.IDTipoOggetto.Value);
                            if (valoriTipo4 != null)
                            {
                                valoriTipo4.Doc_data_ricevuta_consegna = svcDocument.ReceiptDate;
                                valoriTipo4.Doc_consegnato_a_ente_pubblico = 1;
                            }
                            break;
                        case 11:
                            var valoriTipo11 = await _dbContext.ValoriOggettoPerTipo000B.SingleOrDefaultAsync(x => x.IDOggetto == document.IDOggetto.Value && x.IDTipoOggetto == document.IDTipoOggetto.Value);
                            if (valoriTipo11 != null)
                            {
                                valoriTipo11.Doc_data_ricevuta_consegna = svcDocument.ReceiptDate;
                                valoriTipo11.Doc_consegnato_a_ente_pubblico = 1;
                            }
                            break;
                        case 107:
                            var valoriTipo107 = await _dbContext.ValoriOggettoPerTipo006B.SingleOrDefaultAsync(x => x.IDOggetto == document.IDOggetto.Value && x.IDTipoOggetto == document.IDTipoOggetto.Value);
                            if (valoriTipo107 != null)
                            {
                                valoriTipo107.Doc_data_ricevuta_consegna = svcDocument.ReceiptDate;
                                valoriTipo107.Doc_consegnato_a_ente_pubblico = 1;
                            }
                            break;
                        case 114:
                            var valoriTipo114 = await _dbContext.ValoriOggettoPerTipo0072.SingleOrDefaultAsync(x => x.IDOggetto == document.IDOggetto.Value && x.IDTipoOggetto == document.IDTipoOggetto.Value);
                            if (valoriTipo114 != null)
                            {
                                valoriTipo114.Doc_data_ricevuta_consegna = svcDocument.ReceiptDate;
                                valoriTipo114.Doc_consegnato_a_ente_pubblico = 1;
                            }
                            break;
                        case 127:
                            var valoriTipo127 = await _dbContext.ValoriOggettoPerTipo007F.SingleOrDefaultAsync(x => x.IDOggetto == document.IDOggetto.Value && x.IDTipoOggetto == document.IDTipoOggetto.Value);
                            if (valoriTipo127 != null)
                            {
                                valoriTipo127.Doc_data_ricevuta_consegna = svcDocument.ReceiptDate;
                                valoriTipo127.Doc_consegnato_a_ente_pubblico = 1;
                            }
                            break;
                        case 339:
                            var valoriTipo339 = await _dbContext.ValoriOggettoPerTipo0153.SingleOrDefaultAsync(x => x.IDOggetto == document.IDOggetto.Value && x.IDTipoOggetto == document.IDTipoOggetto.Value);
                            if (valoriTipo339 != null)
                            {
                                valoriTipo339.Doc_data_ricevuta_consegna = svcDocument.ReceiptDate;
                                valoriTipo339.Doc_consegnato_a_ente_pubblico = 1;
                            }
                            break;
                        default:
                            break;
                    }

                    await _dbContext.SaveChangesAsync();
                }
            }

            // This result is not stored by the public wrapper that calls this pass.
            return lastTimestamp;
        }

        /// <summary>
        /// Works the other way round from the full pass: the hub supplies the changed documents,
        /// and each one is matched to a local row. It writes no receipt data.
        /// </summary>
        private async Task<DateTime> SincronizzazioneParziale(SvcIdentità identity, long fromEpoch)
        {
            LOGGER.Trace("SincronizzazioneParziale");

            // Adding 1 makes the lower bound exclusive: with fromEpoch 5000 the hub is asked for
            // changes from 5001, so a change stamped exactly 5000 is not fetched again.
            var documents = await _hubService.GetDocumentsWithStatusChangedAsync(identity, (fromEpoch + 1).ToEpochDateTime());
            // Starts from the requested instant rather than zero, so with no documents, or none
            // newer, the returned value equals the input time.
            var lastTimestamp = EpochDateTimeExtensions.ToEpochDateTime(fromEpoch);
            foreach (var document in documents)
            {
                // The match uses the hub document Id and this company only; unlike the local
                // queries it adds no transfer-type or open-state filter here.
                var localDocument = await _dbContext.GetDocumentByHubIdAsync(document.Id, _idAzienda);
                if (localDocument != null)
                {
                    // A matched local row with the same status name raises no event but still
                    // contributes its timestamp.
                    if (document.HubStatus.Name != localDocument.HubStato)
                    {
                        var statusDesc = string.Empty;
                        if (document.HubStatus.Description != null)
                            statusDesc = document.HubStatus.Description;

                        LOGGER.Debug("Detected status change|id {0}|Agyo ID {1}|{2}|{3}|{4}",
                            localDocument.ID, localDocument.HubID, localDocument.HubStato, document.HubStatus.Name, statusDesc);

                        var args = new DocumentStatusChangedArgs(localDocument, document);
                        await OnDocumentStatusChanged(args);
                    }
                    else
                    {
                        LOGGER.Debug("Status unchanged|id {0}|Agyo ID {1}|{2}", localDocument.ID, localDocument.HubID, localDocument.HubStato);
                    }

                    // Only matched local rows can move the timestamp; hub documents with no local
                    // row are logged and skipped.
                    if (localDocument.TimestampHubStato != null && localDocument.TimestampHubStato > lastTimestamp)
                        lastTimestamp = localDocument.TimestampHubStato.Value;
                }
                else
                {
                    LOGGER.Debug("Local document not found|Agyo ID {0}", document.Id);
                }
            }

            return lastTimestamp;
        }

        /// <summary>
        /// Re-checks one document by local ID under the same open-state, company and transfer-type
        /// filters as the full pass, so a closed document yields an empty list and the epoch-zero
        /// result.
        /// </summary>
        private async Task<DateTime> SincronizzazioneSingoloDocumento(SvcIdentità identity, Guid id)
        {
            LOGGER.Trace("SincronizzazioneCompleta");

            var documents = await _dbContext.HUB_Documento
                .Where(x => x.ID == id && (x.HubStatoFinale == false || x.IDStatoDocumento == 4) && x.HubID != null && x.IDAzienda == _idAzienda && x.IDTipoTrasferimento == 1)
                .ToListAsync();
            var lastTimestamp = EpochDateTimeExtensions.ToEpochDateTime(0);
            foreach (var document in documents)
            {
                var svcDocument = await _hubService.GetDocumentAsync(identity, document.HubID.Value);
                // Unlike the other passes, a null reply here skips the logging, the timestamp and
                // the receipt update entirely.
                if (svcDocument != null)
                {
                    if (svcDocument.HubStatus.Name != document.HubStato)
                    {
                        var statusDesc = string.Empty;
                        if (svcDocument.HubStatus.Description != null)
                            statusDesc = svcDocument.HubStatus.Description;

                        LOGGER.Debug("Detected status change|id {0}|Agyo ID {1}|{2}|{3}|{4}",
                            document.ID, document.HubID, document.HubStato, svcDocument.HubStatus.Name, statusDesc);

                        var args = new DocumentStatusChangedArgs(document, svcDocument);

                        await OnDocumentStatusChanged(args);
                    }
                    else
                    {
                        LOGGER.Debug("Status unchanged|id {0}|Agyo ID {1}|{2}", document.ID, document.HubID, document.HubStato);
                    }

                    // When the hub sends a CCT status, it is compared with the stored CCTStato,
                    // and a difference raises the same event again with the same arguments. A
                    // document whose hub and CCT statuses both changed therefore notifies handlers
                    // twice.
                    if (svcDocument.CCTStatus != null)
                        if (svcDocument.CCTStatus.Name != document.CCTStato)
                    {
                        var cctStatusDesc = string.Empty;
                        if (svcDocument.CCTStatus.Description != null)
                            cctStatusDesc = svcDocument.CCTStatus.Description;

                        LOGGER.Debug("Detected CCT status change|id {0}|Agyo ID {1}|{2}|{3}|{4}",
                            document.ID, document.HubID, document.CCTStato, svcDocument.CCTStatus.Name, cctStatusDesc);

                        var args = new DocumentStatusChangedArgs(document, svcDocument);

                        await OnDocumentStatusChanged(args);
                    }
                    else
                    {
                        // This else pairs with the inner comparison, so "CCT status unchanged" is
                        // logged only when a CCT status exists and matches; a missing CCT status
                        // logs nothing.
                        LOGGER.Debug("CCT status unchanged|id {0}|Agyo ID {1}|{2}", document.ID, document.HubID, document.CCTStato);
                    }
                    
                    // Read after both possible notifications have been awaited.
                    if (document.TimestampHubStato != null && document.TimestampHubStato > lastTimestamp)
                        lastTimestamp = document.TimestampHubStato.Value;

                    // Same receipt rule as the full pass; svcDocument is already known to be
                    // non-null here.
                    if (svcDocument.ReceiptDate != null && svcDocument.ReceiptDate > EpochDateTimeExtensions.ToEpochDateTime(0))
                    {
                        int tipoOggetto = document.IDTipoOggetto.Value;
                        switch (tipoOggetto)
                        {
                            case 4:
                                var valoriTipo4 = await _dbContext.ValoriOggettoPerTipo0004.SingleOrDefaultAsync(x => x.IDOggetto == document.IDOggetto.Value && x.IDTipoOggetto == document.IDTipoOggetto.Value);
                                if (valoriTipo4 != null)
                                {
                                    valoriTipo4.Doc_data_ricevuta_consegna = svcDocument.ReceiptDate;
                                    valoriTipo4.Doc_consegnato_a_ente_pubblico = 1;
                                }
                                break;
                            case 11:
                                var valoriTipo11 = await _dbContext.ValoriOggettoPerTipo000B.SingleOrDefaultAsync(x => x.IDOggetto == document.IDOggetto.Value && x.IDTipoOggetto == document.IDTipoOggetto.Value);
                                if (valoriTipo11 != null)
                                {
                                    valoriTipo11.Doc_data_ricevuta_consegna = svcDocument.ReceiptDate;
                                    valoriTipo11.Doc_consegnato_a_ente_pubblico = 1;
                                }
                                break;
                            case 107:
                                var valoriTipo107 = await _dbContext.ValoriOggettoPerTipo006B.SingleOrDefaultAsync(x => x.IDOggetto == document.IDOggetto.Value && x.IDTipoOggetto == document.IDTipoOggetto.Value);
                                if (valoriTipo107 != null)
                                {
                                    valoriTipo107.Doc_data_ricevuta_consegna = svcDocument.ReceiptDate;
                                    valoriTipo107.Doc_consegnato_a_ente_pubblico = 1;
                                }
                                break;
                            case 114:
                                var valoriTipo114 = await _dbContext.ValoriOggettoPerTipo0072.SingleOrDefaultAsync(x => x.IDOggetto == document.IDOggetto.Value && x.IDTipoOggetto == document.IDTipoOggetto.Value);
                                if (valoriTipo114 != null)
                                {
                                    valoriTipo114.Doc_data_ricevuta_consegna = svcDocument.ReceiptDate;
                                    valoriTipo114.Doc_consegnato_a_ente_pubblico = 1;
                                }
                                break;
                            case 127:
                                var valoriTipo127 = await _dbContext.ValoriOggettoPerTipo007F.SingleOrDefaultAsync(x => x.IDOggetto == document.IDOggetto.Value && x.IDTipoOggetto == document.IDTipoOggetto.Value);
                                if (valoriTipo127 != null)
                                {
                                    valoriTipo127.Doc_data_ricevuta_consegna = svcDocument.ReceiptDate;
                                    valoriTipo127.Doc_consegnato_a_ente_pubblico = 1;
                                }
                                break;
                            case 339:
                                var valoriTipo339 = await _dbContext.ValoriOggettoPerTipo0153.SingleOrDefaultAsync(x => x.IDOggetto == document.IDOggetto.Value && x.IDTipoOggetto == document.IDTipoOggetto.Value);
                                if (valoriTipo339 != null)
                                {
                                    valoriTipo339.Doc_data_ricevuta_consegna = svcDocument.ReceiptDate;
                                    valoriTipo339.Doc_consegnato_a_ente_pubblico = 1;
                                }
                                break;
                            default:
                                break;
                        }

                        // The save runs inside the per-document loop, once for each document that
                        // has a receipt date.
                        await _dbContext.SaveChangesAsync();
                    }
                }
            }

            // No public caller shown here stores this value; RunSingleSynchronizationAsync returns
            // it typed as a plain Task.
            return lastTimestamp;
        }
    }
}
