/*
 * Wraps a hub web service and a database context to move documents between the local store and the
 * remote hub. Query, confirm, share, accept, reject and archive calls forward to the service, and
 * its exceptions reach the caller. The bulk download and upload methods work on one item at a time
 * and catch each item's failure. They raise a per-item event for every item, and the upload
 * methods finish with an UploadCompleted event that holds a summary keyed by id. Uploads of stored
 * documents read entities through the context to build the payload, and the context is disposed
 * together with the Hub.
 */
using Lorbemex.OBRAZO.DorriNex.DES.Model;
using Lorbemex.OBRAZO.DorriNex.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using JsonFx.Json;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;

namespace Lorbemex.OBRAZO.DorriNex.DES.ServiziHub
{
    [ExcludeFromCodeCoverage]
    public class Hub : IHub, IDisposable
    {
        private static readonly NLog.ILogger LOGGER = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Owned by this Hub: Dispose disposes it. The upload methods read HUB_Documento,
        /// ImportFileCSV, Azienda and Anagrafica through it.
        /// </summary>
        private DorriNexDbContext _dbContext;
        private IHubWebService _hubService;

        /// <summary>
        /// Initializes a new instance of the <see cref="Hub" /> class.
        /// </summary>
        /// <param name="hubService">The hub service.</param>
        public Hub(IHubWebService hubService, DorriNexDbContext desDbContext)
        {
            _hubService = hubService;
            _dbContext = desDbContext;
        }

        /// <summary>
        /// Raised when the download document operation is completed even if some downloads fail.
        /// </summary>
        /// <remarks>
        /// This callback enables the GUI to get information about actual downloaded documents.
        /// </remarks>
        public event EventHandlerAsync<DownloadDocumentCompletedEventArgs> DownloadDocumentCompleted;

        /// <summary>
        /// Raised when the upload operation is completed even if some uploads fail.
        /// </summary>
        /// <remarks>
        /// This callback enables the GUI to get information about actual uploaded documents.
        /// </remarks>
        public event EventHandlerAsync<UploadCompletedEventArgs> UploadCompleted;

        /// <summary>
        /// Raised when an upload operation is completed.
        /// </summary>
        public event EventHandlerAsync<UploadDocumentCompletedEventArgs> UploadDocumentCompleted;

        /// <summary>
        /// Raised when an upload operation is completed.
        /// </summary>
        public event EventHandlerAsync<UploadCSVCompletedEventArgs> UploadCSVCompleted;

        /// <summary>
        /// Sends the list.
        /// </summary>
        /// <param name="identity">The session identifier.</param>
        /// <param name="hubIds">The hubIds.</param>
        public async Task ConfirmDocumentsDownloadedAsync(SvcIdentità identity, IList<Guid> hubIds)
        {
            // Exceptions from the service pass through to the caller.
            await _hubService.ConfirmDocumentsDownloadedAsync(identity, hubIds);
        }

        /// <summary>
        /// Synchronous counterpart of ConfirmDocumentsDownloadedAsync that returns the service's
        /// string reply unchanged.
        /// </summary>
        public string ConfirmDocumentsDownloaded(SvcIdentità identity, IList<Guid> hubIds)
        {
            // Exceptions from the service pass through to the caller.
            string r = _hubService.ConfirmDocumentsDownloaded(identity, hubIds);
            return r;
        }

        /// <summary>
        /// Only the context is disposed here; the web service passed to the constructor is left as
        /// it is.
        /// </summary>
        public void Dispose()
        {
            _dbContext.Dispose();
        }

        /// <summary>
        /// Downloads the documents for given identity.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="token">The token.</param>
        public async Task DownloadDocumentsAsync(SvcIdentità identity, IEnumerable<Guid> hubIds, CancellationToken token)
        {
            LOGGER.Trace("DownloadDocumentsAsync");
            LOGGER.Debug("Inizio del ciclo sulla lista dei documenti da scaricare");
            // Ids are processed in sequence: each download, and the awaited event for it, finishes
            // before the next id starts.
            foreach (Guid hubId in hubIds)
            {
                try
                {
                    // Each call asks for a single document by setting only HubId; every other
                    // filter field stays null, which the Filter comments define as no filter.
                    Filter filter = new Filter()
                    {
                        HubId = Convert.ToString(hubId)
                    };

                    var hubDocumentsDownloaded = await _hubService.DownloadDocumentAsync(identity, filter);

                    // Only the first returned document is reported. An empty result makes
                    // ElementAt throw, and the catch turns that into an error event for this id.
                    DownloadDocumentCompletedEventArgs args = new DownloadDocumentCompletedEventArgs(identity, hubDocumentsDownloaded.ElementAt(0));
                    await OnDownloadDocumentCompleted(args);

                    // The token is checked only after a successful item. A download already in
                    // progress runs to its end, and a failed item does not end the loop.
                    if (token.IsCancellationRequested)
                    {
                        LOGGER.Trace("Richiesta l'interruzione dell'operazione di DOWNLOAD.");
                        break;
                    }

                }
                catch (Exception ex)
                {
                    // The error path reports the id as text together with the exception. If a
                    // handler threw on the success event, the same id gets a second, error event.
                    // An exception thrown by this handler call leaves the method.
                    DownloadDocumentCompletedEventArgs args = new DownloadDocumentCompletedEventArgs(identity, Convert.ToString(hubId), ex);
                    await OnDownloadDocumentCompleted(args);
                }
            }
        }

        /// <summary>
        /// Query the sources for given identity.
        /// </summary>
        /// <param name="identity">The identity.</param>
        public async Task<IQueryResult> QueryAsync(SvcIdentità identity, Filter filter)
        {
            // Exceptions from the service pass through to the caller.
            try
            {
                // Paging starts at page 0. The bare throw rethrows any exception with its original
                // stack trace.
                IQueryResult result = await QueryAsync(identity, filter, 0);

                return result;
            }
            catch (Exception ex)
            {
                var mess = ex.Message;
                throw;
            }
        }

        public async Task<IQueryResult> QueryAsync(SvcIdentità identity, Filter filter, int pageNum)
        {
            try
            {

                IQueryResult result = await _hubService.QueryAsync(identity, filter, pageNum);

                return result;
            }
            catch (Exception ex)
            {
                var mess = ex.Message;
                throw;
            }
        }

        /// <summary>
        /// Synchronous form without paging; it calls the service's own Query, not the paged
        /// overload.
        /// </summary>
        public IQueryResult Query(SvcIdentità identity, Filter filter)
        {
            // Exceptions from the service pass through to the caller.
            return _hubService.Query(identity, filter);
        }

        public async Task ShareFileAsync(SvcIdentità identity, string hubIdDocumento, string hubIdConsulente)
        {
            LOGGER.Trace("ShareFileAsync");
            LOGGER.Debug("Condivisione del documento {0} con il consulente {1} in corso...", hubIdDocumento, hubIdConsulente);
            await _hubService.ShareFileAsync(identity, hubIdDocumento, hubIdConsulente);
            LOGGER.Debug("Condivisione del documento {0} con il consulente {1} effettuato.", hubIdDocumento, hubIdConsulente);
        }

        public async Task AcceptFilesAsync(SvcIdentità identity, string hubIdDocumento, string reasonAccept)
        {
            LOGGER.Trace("AcceptFilesAsync");
            LOGGER.Debug("Accettazione del documento {0} in corso...", hubIdDocumento);
            await _hubService.AcceptFilesAsync(identity, hubIdDocumento, reasonAccept);
            LOGGER.Debug("Accettazione del documento {0} effettuato.", hubIdDocumento);
        }

        /// <summary>
        /// Synchronous form of AcceptFilesAsync that returns the service's string reply.
        /// </summary>
        public string AcceptFiles(SvcIdentità identity, string hubIdDocumento, string reasonAccept)
        {
            LOGGER.Trace("AcceptFiles");
            LOGGER.Debug("Accettazione del documento {0} in corso...", hubIdDocumento);
            string r = _hubService.AcceptFiles(identity, hubIdDocumento, reasonAccept);
            LOGGER.Debug("Accettazione del documento {0} effettuato.", hubIdDocumento);
            return r;
        }

        public async Task RejectFilesAsync(SvcIdentità identity, string hubIdDocumento, string reasonReject)
        {
            LOGGER.Trace("RejectFilesAsync");
            LOGGER.Debug("Rifiuto del documento {0} a causa di '{1}' in corso...", hubIdDocumento, reasonReject);
            await _hubService.RejectFilesAsync(identity, hubIdDocumento, reasonReject);
            LOGGER.Debug("Rifiuto del documento {0} a causa di '{1}' effettuato.", hubIdDocumento, reasonReject);
        }

        /// <summary>
        /// CCT: Flusso passivo
        /// </summary>
        public async Task CCTArchiveDocumentAsync(SvcIdentità identity, SvcFlussoPassivoCCT doc)
        {
            LOGGER.Trace("CCTArchiveDocumentAsync");
            // doc.HubId is read before the service call, so a null doc fails here and nothing is
            // sent.
            LOGGER.Debug("Archiviazione in CCT del documento {0} in corso...", doc.HubId.ToString());
            await _hubService.CCTArchiveDocumentAsync(identity, doc);
            LOGGER.Debug("Archiviazione in CCT del documento {0} effettuata", doc.HubId.ToString());
        }

        /// <summary>
        /// Uploads the document for given identity.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="documentsIds">The document Id.</param>
        /// <param name="token">The token.</param>
        public async Task UploadDocumentsAsync(SvcIdentità identity, IEnumerable<Guid> documentsIds, CancellationToken token)
        {

            LOGGER.Trace("UploadDocumentsAsync");
            // Keyed by the document id as text. A success entry has a null Error, and a failure
            // entry carries the exception.
            Dictionary<string, IUploadSummaryItem> summary = new Dictionary<string, IUploadSummaryItem>();

            CryptoService cryptoService = new CryptoService();
            LOGGER.Debug("Inizio del ciclo sulla lista dei documenti da inviare");
            foreach (Guid docId in documentsIds)
            {
                // Declared outside the try so that the catch can pass whatever was loaded, which
                // may be null, to the error event.
                HUB_Documento document = null;

                try
                {
                    // FindAsync returns null for an unknown id. The property access that follows
                    // then throws, and the id is recorded as failed.
                    document = await _dbContext.HUB_Documento.FindAsync(docId);

                    JsonWriter jsonWriter = new JsonWriter();

                    // DocExchange, Oggetto.TipoOggetto, TipoCanale and Dati must all be non-null;
                    // if any one is missing the access throws and the document is reported as
                    // failed.
                    DatiEstesiHub datiEstesi = new DatiEstesiHub()
                    {
                        FileName = document.DocExchange.NomeExchange,
                        IdO = document.IDOggetto,
                        IdTO = document.IDTipoOggetto,
                        TipoDoc = document.Oggetto.TipoOggetto.Oggetto
                    };

                    string recipient = string.Empty;
                    // Channel IDs other than 3 and 4 are addressed by the document's RecipientID.
                    if (document.TipoCanale.ID == 3) //EMAIL NO LORBEMEX
                        recipient = document.Dati.Email;
                    else if (document.TipoCanale.ID == 4) //PEC NO LORBEMEX
                        recipient = document.Dati.Pec;
                    else
                        recipient = document.RecipientID;

                    string annotations = jsonWriter.Write(datiEstesi);

                    // The serialized annotations are capped at 100 characters: a 130-character
                    // JSON string keeps only its first 100.
                    if (annotations.Length > 100)
                        annotations = annotations.Substring(0, 100);


                    // costruzione dell'oggetto da tramettere all'HUB
                    Model.SvcHubDocumento hubDocument = new Model.SvcHubDocumento()
                    {
                        Id = document.ID,
                        Attachment = document.DocExchange.BinaryData.DocPDF,
                        AttachmentName = document.DocExchange.NomePdf,
                        EmailSubject = document.Dati.Object,
                        FileAnnotations = annotations,
                        FileData = document.DocExchange.BinaryData.DocExchange,
                        FileDate = document.Oggetto.DataEmissione,
                        FileExtension = document.DocExchange.TipoFileExchange.HUB,
                        FileId = Convert.ToString(document.ID),
                        FileName = document.DocExchange.NomeExchange,
                        FlowType = document.TipoCanale.TipoCanale,
                        Recipient = recipient,
                        Sender = document.SenderID,
                        Transmitter = document.TransmitterID,
                        HubId=document.HubID
                    };
                    LOGGER.Debug("La ricerca del documento {0} ha dato esito positivo.", Convert.ToString(docId));

                    // The service's reply replaces the locally built payload, and that reply is
                    // what the success event carries.
                    hubDocument = await _hubService.UploadDocumentAsync(identity, hubDocument);

                    UploadSummaryItem summaryItem = new UploadSummaryItem();
                    // Add throws on a document id that is already in the summary. The catch then
                    // writes an error entry for that id through the indexer.
                    summary.Add(document.ID.ToString(), summaryItem);
                    LOGGER.Debug("Sommario della fase di invio creato.");
                    await OnUploadDocumentCompleted(new UploadDocumentCompletedEventArgs(document, hubDocument, identity));
                    // Same rule as in the download loop: the token is checked only after a
                    // success, and the summary gathered so far is still reported.
                    if (token.IsCancellationRequested)
                    {
                        LOGGER.Trace("Richiesta l'interruzione dell'operazione di UPLOAD.");
                        break;
                    }
                }
                catch (Exception ex)
                {

                    LOGGER.Debug("Si è verificato il seguente errore: " + ex.Message.ToString());
                    UploadSummaryItem summaryItem = new UploadSummaryItem();
                    summaryItem.Error = ex;
                    // The indexer replaces an existing entry, unlike Add. So if a success handler
                    // throws after its entry was added, only the error entry remains.
                    summary[docId.ToString()] = summaryItem;

                    // The document is null here when the lookup itself failed.
                    await OnUploadDocumentCompleted(new UploadDocumentCompletedEventArgs(document, identity, ex));
                    LOGGER.Warn(ex, "Si è verificato un errore.");
                }
                document = null;
            }
            // Raised once after the loop, including after a cancellation, with a read-only wrapper
            // around the summary.
            await OnUploadCompleted(new UploadCompletedEventArgs(new ReadOnlyDictionary<string, IUploadSummaryItem>(summary)));

        }

        /// <summary>
        /// Uploads the given XML files for the given identity.
        /// </summary>
        public async Task UploadFilesAsync(SvcIdentità identity, IList<Model.SvcXMLFile> xmls, CancellationToken token)
        {
            LOGGER.Trace("UploadFilesAsync");
            Dictionary<string, IUploadSummaryItem> summary = new Dictionary<string, IUploadSummaryItem>();

            CryptoService cryptoService = new CryptoService();
            LOGGER.Debug("Inizio del ciclo sulla lista dei files da inviare");
            foreach (Model.SvcXMLFile xml in xmls)
            {
                // Each XML file is sent with FlowType SELFSEND and with its Recipient used as
                // recipient, sender and transmitter. Its name serves as both FileId and FileName,
                // and Firm is used as the annotations.
                try
                {
                    // costruzione dell'oggetto da tramettere all'HUB
                    Model.SvcHubDocumento hubDocument = new Model.SvcHubDocumento()
                    {
                        FileData = xml.FileData, //XML
                        FileDate = xml.FileDate,
                        FileId = xml.FileName,
                        FileName = xml.FileName,
                        FlowType = "SELFSEND",
                        Recipient = xml.Recipient,
                        Sender = xml.Recipient,
                        Transmitter = xml.Recipient,
                        FileAnnotations = xml.Firm
                    };
                    LOGGER.Debug("La ricerca del documento {0} ha dato esito positivo.", xml.FileName);

                    hubDocument = await _hubService.UploadDocumentAsync(identity, hubDocument);

                    UploadSummaryItem summaryItem = new UploadSummaryItem();
                    LOGGER.Debug("Sommario della fase di invio creato.");

                    // No stored entity stands behind these files, so the event's local document is
                    // null.
                    await OnUploadDocumentCompleted(new UploadDocumentCompletedEventArgs(null, hubDocument, identity));
                    if (token.IsCancellationRequested)
                    {
                        LOGGER.Trace("Richiesta l'interruzione dell'operazione di UPLOAD.");
                        break;
                    }
                }
                catch (Exception ex)
                {

                    LOGGER.Debug("Si è verificato il seguente errore: " + ex.Message.ToString());
                    UploadSummaryItem summaryItem = new UploadSummaryItem();
                    summaryItem.Error = ex;

                    // A failure is reported by file only through this event's exception, because
                    // no file name or document is attached.
                    await OnUploadDocumentCompleted(new UploadDocumentCompletedEventArgs(null, identity, ex));
                    LOGGER.Warn(ex, "Si è verificato un errore.");
                }
            }
            // Raised once at the end, like in the other upload methods.
            await OnUploadCompleted(new UploadCompletedEventArgs(new ReadOnlyDictionary<string, IUploadSummaryItem>(summary)));
        }

        /// <summary>
        /// Sends one stored CSV import rather than a list, so a single try covers the whole
        /// operation and one failure ends it after one error event.
        /// </summary>
        public async Task UploadFileCSV(SvcIdentità identity, int idCSV, CancellationToken token)
        {
            LOGGER.Trace("UploadFileCSV");
            Dictionary<string, IUploadSummaryItem> summary = new Dictionary<string, IUploadSummaryItem>();

            CryptoService cryptoService = new CryptoService();
            LOGGER.Debug("Inizio del ciclo sulla lista dei files da inviare");

            try
            {
                // Looks up the import, then its company, then that company's registry record. A
                // missing row makes a later property access throw, and SingleOrDefault throws if
                // more than one row matches; both cases are caught below.
                var impFileCSV = _dbContext.ImportFileCSV.Where(f => f.ID == idCSV).FirstOrDefault();
                var Az = _dbContext.Azienda.Where(a => a.ID == impFileCSV.IDAzienda).SingleOrDefault();
                int idAnag = Az.IDAnagrafica;
                var Anag = _dbContext.Anagrafica.Where(a => a.ID == idAnag).SingleOrDefault();
                // A non-empty CodiceFiscale is used. A null or empty one falls back to PartitaIva,
                // which becomes the file annotations.
                string azdiRif = Anag.CodiceFiscale != null && Anag.CodiceFiscale.Length > 0 ? Anag.CodiceFiscale : Anag.PartitaIva;
                // The registry record's HubID serves as recipient, sender and transmitter. The
                // file name is a fresh GUID, so each call uploads under a new name.
                string recipient = Anag.HubID;

                // costruzione dell'oggetto da tramettere all'HUB
                Model.SvcHubDocumento hubDocument = new Model.SvcHubDocumento()
                {
                    FileData = impFileCSV.BinaryData.FileCSV, //CSV
                    FileName = Guid.NewGuid().ToString() + ".csv",
                    FlowType = "CSV",
                    Recipient = recipient,
                    Sender = recipient,
                    Transmitter = recipient,
                    FileAnnotations = azdiRif
                };
                LOGGER.Debug("La ricerca del file CSV {0} ha dato esito positivo.", idCSV.ToString());

                // This goes to UploadCSVAsync rather than UploadDocumentAsync, and the summary is
                // keyed by the hub id in its reply, not by a local id.
                hubDocument = await _hubService.UploadCSVAsync(identity, hubDocument);

                UploadSummaryItem summaryItem = new UploadSummaryItem();
                summary.Add(hubDocument.HubId.ToString(), summaryItem);
                LOGGER.Debug("Sommario della fase di invio creato.");

                await OnUploadCSVCompleted(new UploadCSVCompletedEventArgs(impFileCSV, hubDocument, identity));
                // With no loop to stop, a cancellation request is only logged here.
                if (token.IsCancellationRequested)
                {
                    LOGGER.Trace("Richiesta l'interruzione dell'operazione di UPLOAD.");
                }
            }
            catch (Exception ex)
            {
                LOGGER.Debug("Si è verificato il seguente errore: " + ex.Message.ToString());
                UploadSummaryItem summaryItem = new UploadSummaryItem();
                summaryItem.Error = ex;

                // Failures are reported through UploadDocumentCompleted with no document, not
                // through UploadCSVCompleted.
                await OnUploadDocumentCompleted(new UploadDocumentCompletedEventArgs(null, identity, ex));
                LOGGER.Warn(ex, "Si è verificato un errore.");
            }
            // Raised after both outcomes, so subscribers get a final event even when the CSV
            // upload failed.
            await OnUploadCompleted(new UploadCompletedEventArgs(new ReadOnlyDictionary<string, IUploadSummaryItem>(summary)));
        }

        /// <summary>
        /// Called when the download document is completed.
        /// </summary>
        protected virtual Task OnDownloadDocumentCompleted(DownloadDocumentCompletedEventArgs args)
        {
            // With no subscribers this returns an already completed task, so callers can always
            // await it; otherwise it returns the task from the handler invocation.
            return DownloadDocumentCompleted?.Invoke(this, args) ?? Task.FromResult<bool>(true);
        }

        /// <summary>
        /// Called when the upload is completed.
        /// </summary>
        protected virtual Task OnUploadCompleted(UploadCompletedEventArgs args)
        {
            // Same pattern: an already completed task when nobody subscribes.
            return UploadCompleted?.Invoke(this, args) ?? Task.FromResult<bool>(true);
        }

        /// <summary>
        /// Called when the upload is completed.
        /// </summary>
        protected virtual Task OnUploadDocumentCompleted(UploadDocumentCompletedEventArgs args)
        {
            // Raised for every single item by both document upload loops and by the CSV error
            // path.
            return UploadDocumentCompleted?.Invoke(this, args) ?? Task.FromResult<bool>(true);
        }

        /// <summary>
        /// Called when the upload is completed.
        /// </summary>
        protected virtual Task OnUploadCSVCompleted(UploadCSVCompletedEventArgs args)
        {
            // Raised only on a successful CSV upload.
            return UploadCSVCompleted?.Invoke(this, args) ?? Task.FromResult<bool>(true);
        }
    }
}
