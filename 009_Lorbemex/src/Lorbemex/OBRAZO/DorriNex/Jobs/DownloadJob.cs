/*
 * Downloads a firm's documents from the hub, stores each one locally with its XML content, and can
 * confirm receipt back to the hub. DoWorkAsync records the firm and credentials in fields, then
 * asks the hub to download. The hub reports each document through the DownloadDocumentCompleted
 * event subscribed in the constructor. The handler saves it through SaveUpdateHubDocumento and
 * re-raises DownloadDocumentoCompleted to this job's own listeners. When automatic confirmation is
 * on, ConfirmDocuments then acknowledges each hub ID separately and moves the matching local row
 * to state 10. Both the download and the confirmation phases write start and end entries to the
 * activity history.
 */
using Autofac;
using Lorbemex.OBRAZO.DorriNex.ActivityHistory;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.DES;
using Lorbemex.OBRAZO.DorriNex.DES.Model;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziHub;
using NLog;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using RestSharp;
using Newtonsoft.Json;
using System.Security.Cryptography;

namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    public class DownloadJob : IDownloadJob
    {
        private static ILogger _Logger = LogManager.GetCurrentClassLogger();
        private IActivityHistoryWriter _activityHistoryWriter;
        private DorriNexDbContext _dbContext;
        private IHub _Hub;
        /// <summary>
        /// Overwritten by each DoWorkAsync call and read by the event handler and the save path, so
        /// it scopes every local lookup to the firm of the current run.
        /// </summary>
        private int _firmId;

        private const int TipoTrasferimento_Ricezione = 2;
        private const int StatoDocumento_Ricevuto = 10;
        private const int StatoDocumento_ADisposizione = 9;
        /// <summary>
        /// Kept from DoWorkAsync so the conversion request in SaveUpdateHubDocumento can send the
        /// same id and token.
        /// </summary>
        IAuthenticationInfo _authInfo;

        public DownloadJob(IActivityHistoryWriter activityHistoryWriter, IHub hub, DorriNexDbContext dbContext)
        {
            _Hub = hub;
            _activityHistoryWriter = activityHistoryWriter;
            _dbContext = dbContext;
            // The result of the download call is not used; each document reaches this class
            // through this handler instead.
            _Hub.DownloadDocumentCompleted += Hub_DownloadDocumentCompleted;
        }
        public event EventHandler<DownloadDocumentoArgs> DownloadDocumentoCompleted;

        /// <summary>
        /// Firm and credentials are stored before the download starts, because the handler and
        /// SaveUpdateHubDocumento read them from fields rather than from parameters.
        /// </summary>
        public async Task DoWorkAsync(IAuthenticationInfo authInfo, IList<Guid> hubIds, int firmId, System.Threading.CancellationToken token)
        {
            _firmId = firmId;
            _Logger.Trace("DoWorkAsync");
            _authInfo = authInfo;

            await this._activityHistoryWriter.WriteInfoAsync(ActivityIdentifier.Download_Inizio);

            //scarica documenti
            SvcIdentità identity = new SvcIdentità { appName = authInfo.AppName, Id = authInfo.Id, SecurityToken = authInfo.SecurityToken };
            await _Hub.DownloadDocumentsAsync(identity, hubIds, token);

            // Receipt is confirmed only when the configuration enables it; otherwise the documents
            // stay in state 9.
            if (authInfo.ConfermaAutomatica)
                await ConfirmDocuments(authInfo, hubIds, firmId, token); 

            await this._activityHistoryWriter.WriteInfoAsync(ActivityIdentifier.Download_Fine);
        }

        /// <summary>
        /// Confirms each ID with its own hub call inside its own try, so a failure is logged as a
        /// warning and the loop moves on to the next ID. After a successful confirmation it queries
        /// the document again and marks the local received row as state 10 with hub status text
        /// RICEVUTO.
        /// </summary>
        private async Task ConfirmDocuments(IAuthenticationInfo authInfo, IList<Guid> hubIds, int firmId, System.Threading.CancellationToken token)
        {
            _Logger.Trace("DoWorkAsync");
            Guid idDoc = new Guid();

            await this._activityHistoryWriter.WriteInfoAsync(ActivityIdentifier.Conferma_Inizio);

            SvcIdentità identity = new SvcIdentità { appName = authInfo.AppName, Id = authInfo.Id, SecurityToken = authInfo.SecurityToken };

            foreach (Guid hubId in hubIds)
            {
                try
                {
                    //conferma ricezione documento
                    List<Guid> hubIdList = new List<Guid>
                    {
                        hubId
                    };
                    await _Hub.ConfirmDocumentsDownloadedAsync(identity, hubIdList);

                    // legge il documento aggiornato 
                    IQueryResult result = await _Hub.QueryAsync(identity,
                                                                new Filter
                                                                {
                                                                    HubId = Convert.ToString(hubId)
                                                                });
                    // If the query returns no documents, this indexing throws and the catch
                    // records a failed confirmation.
                    IQueryResultItem remoteDocument = result.Documents[0];

                    // Matches only this firm's received rows whose state is not 15.
                    // SingleOrDefaultAsync yields null when none match and throws when more than
                    // one does, which lands in the catch.
                    HUB_Documento localHubDocumento = await _dbContext.HUB_Documento.Where(hd => hd.HubID == hubId && hd.IDAzienda == _firmId &&
                                                                                                 hd.IDTipoTrasferimento == TipoTrasferimento_Ricezione && hd.IDStatoDocumento != 15).SingleOrDefaultAsync();
                    // With no local row, the confirmation is still recorded as successful in the
                    // history; only the local update is skipped.
                    if (localHubDocumento != null)
                    {
                        idDoc = localHubDocumento.ID;
                        localHubDocumento.IDStatoDocumento = StatoDocumento_Ricevuto;
                        localHubDocumento.HubStato = "RICEVUTO";
                        localHubDocumento.TimestampHubStato = DateTime.Now;

                        await _dbContext.SaveChangesAsync();
                    }

                    await this._activityHistoryWriter.WriteInfoAsync(ActivityIdentifier.Download_Conferma_Riuscito, idDoc);

                    _Logger.Info("Il documento con Agyo ID {0} è stato confermato correttamente.", hubId);
                }
                catch (Exception ex)
                {
                    await this._activityHistoryWriter.WriteWarningAsync(ActivityIdentifier.Download_Conferma_NonRiuscito, idDoc);
                    _Logger.Warn(ex, $"Errore durante la conferma del documento con Agyo ID {hubId}.");
                }
            }

            await this._activityHistoryWriter.WriteInfoAsync(ActivityIdentifier.Conferma_Fine);
        }

        /// <summary>
        /// Virtual so a subclass can intercept; the null-conditional Invoke makes raising the event
        /// with no subscribers a no-op.
        /// </summary>
        protected virtual void OnDownloadDocumentoCompleted(DownloadDocumentoArgs e)
        {
            _Logger.Trace("OnDownloadDocumentoCompleted");
            DownloadDocumentoCompleted?.Invoke(this, e);
        }
        /// <summary>
        /// On success the document is saved and announced with the saved row. On failure with a
        /// known HubId, the local row (if any) gets a failure entry and listeners receive null plus
        /// the error. A failure whose HubId is null produces no log, history entry or event.
        /// </summary>
        private async Task Hub_DownloadDocumentCompleted(object sender, DownloadDocumentCompletedEventArgs e)
        {
            _Logger.Trace("Hub_DownloadDocumentCompleted");
            //se ci sono stati problemi durante il download del documento non per forza genero un'eccezione,
            //potrei avere semplicemente il ritorno di HTTP 500.
            //In ogni caso l'object e ha una proprietà di tipo Exception, che se != null significa che c'è un errore.

            //mi sembra quindi corretto fare anche delle verifiche aggiuntive.
            if (e.Error == null)
            {
                HUB_Documento hubDocument = await SaveUpdateHubDocumento(e.Document);

                _Logger.Info("Il documento {0} è stato scaricato correttamente." , e.Document.FileName);
                await this._activityHistoryWriter.WriteInfoAsync(ActivityIdentifier.Download_Documento_Riuscito, hubDocument.ID);
                this.OnDownloadDocumentoCompleted(new DownloadDocumentoArgs(hubDocument));
            }
            else
            {
                //questo è sicuro che abbia un valore, in quanto non si tratta di un errore WCF.
                if (e.HubId != null)
                {
                    _Logger.Warn("Non è stato possibile scaricare il documento con Agyo ID {0}. Errore:{1}", e.HubId, e.Error.ToString());
                    
                    // Unlike the confirmation lookup, this one filters only on firm and hub ID,
                    // not on transfer type or state.
                    HUB_Documento hubDocument = _dbContext.HUB_Documento.Where(doc => doc.IDAzienda == _firmId && doc.HubID == new Guid(e.HubId)).SingleOrDefault();
                    if(hubDocument != null)
                    {
                        await this._activityHistoryWriter.WriteInfoAsync(ActivityIdentifier.Download_Documento_NONRiuscito, hubDocument.ID);
                    }

                    this.OnDownloadDocumentoCompleted(new DownloadDocumentoArgs(null, e.Error));

                }
            }
        }

        /// <summary>
        /// Creates or refreshes the local row for a downloaded document and, when a new exchange ID
        /// is assigned, attaches the content as a DocExchange record; the row is then saved in
        /// state 9. Example: an existing row in state 10 with an exchange ID comes back unchanged.
        /// A row in state 9 with an exchange ID is refreshed but gets no new content. A missing row
        /// gets a new exchange ID and content.
        /// </summary>
        private async Task<HUB_Documento> SaveUpdateHubDocumento(SvcHubDocumento remoteDocument)
        {
            //--------------------------------------------------
            // Gestione del documento
            //--------------------------------------------------

            int IDDocExchange = 0;

            HUB_Documento hubDocumento = await _dbContext.HUB_Documento.Where(doc => doc.HubID == remoteDocument.Id && doc.IDAzienda == _firmId).SingleOrDefaultAsync();

            // Se il documento hub già esiste (è un aggiornamento dello stato) allora esco
            if (hubDocumento?.IDStatoDocumento != StatoDocumento_ADisposizione && hubDocumento?.IDExchange != null) return hubDocumento;

            //primo download del documento
            if (hubDocumento == null)
            {
                // The next exchange ID is the highest existing DocExchange ID plus one, or 1 when
                // the table is empty; a highest ID of 41 gives 42.
                var topDocExchange = await _dbContext.DocExchange.OrderByDescending(x => x.ID).FirstOrDefaultAsync();
                IDDocExchange = topDocExchange != null ? topDocExchange.ID + 1 : 1;

                hubDocumento = new HUB_Documento
                {
                    DataCreazione = DateTime.Now,
                    ID = Guid.NewGuid(),
                    HubID = remoteDocument.Id,
                    IDExchange = IDDocExchange,
                    IDAzienda = this._firmId
                };

                this._dbContext.HUB_Documento.Add(hubDocumento);
            }
            else
            {
                if (hubDocumento.IDExchange == null)
                {
                    // A row without an exchange ID gets a fresh one by the same rule, while
                    // IDDocExchange stays 0 for rows that already have one.
                    var topDocEx = await _dbContext.DocExchange.OrderByDescending(x => x.ID).FirstOrDefaultAsync();
                    IDDocExchange = topDocEx != null ? topDocEx.ID + 1 : 1;
                }
            }

            // Aggiorna sempre l'eventuale annotazione per cambio app
            hubDocumento.DataCreazione = DateTime.Now;
            // A FileDate of DateTime.MinValue leaves the stored date untouched.
            if(remoteDocument.FileDate != DateTime.MinValue)
                hubDocumento.DataDocSuHUB = remoteDocument.FileDate;
            hubDocumento.NumeroDocSuHUB = remoteDocument.FileId;
            hubDocumento.Annotazioni = remoteDocument.FileAnnotations;
            hubDocumento.Flusso = remoteDocument.FlowType;

            // Calcolo del SecureCode
            string secureCode = CalculateMD5Hash(hubDocumento.HubID + IDDocExchange.ToString() + hubDocumento.DataCreazione);
            // The hash input joins the hub GUID, the exchange ID (0 when none was assigned) and
            // the creation time as default-formatted text. Because DataCreazione was just set to
            // now, the code changes on every save.
            hubDocumento.SecureCode = secureCode;

            // Preparazione del documento
            string docPDF = null;
            string nomeAttachment=null;
            // fileData starts as the hub's bytes and may be replaced below by converted XML; the
            // PDF scan reads the original bytes.
            byte[] fileData = remoteDocument.FileData;
            using (var ms = new MemoryStream(fileData))
            {
                XDocument doc;
                // DTDs are ignored and no resolver is set, so no external resources are fetched
                // while loading.
                using (XmlReader reader = XmlReader.Create(ms, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }))
                    doc = XDocument.Load(reader);

                //请求所有的Attachment元素。
                foreach (var element in doc.Root.Element("FatturaElettronicaBody").Elements())
                {
                    // Element names here are plain strings, so they match only elements without a
                    // namespace.
                    if (element.Name == "Allegati")
                    {
                        XElement compAlg = element.Element("AlgoritmoCompressione");
                        XElement formatAttr = element.Element("FormatoAttachment");

                        // Only the first Allegati block that is uncompressed and whose format
                        // reads PDF in any letter case is taken; its Attachment text stays base64
                        // until GetBytes decodes it.
                        if (compAlg == null && formatAttr != null && element.Element("FormatoAttachment").Value.ToUpper() == "PDF")
                        {
                            nomeAttachment = element.Element("NomeAttachment").Value;
                            docPDF = element.Element("Attachment").Value;
                            break;
                        }
                    }
                }

                // A FormatoTrasmissione of FSM10, compared case-insensitively, triggers a remote
                // conversion of the document before it is stored.
                foreach (var element in doc.Root.Element("FatturaElettronicaHeader").Elements())
                {
                    if (element.Name == "DatiTrasmissione")
                    {
                        XElement formato = element.Element("FormatoTrasmissione");
                        if (formato.Value.ToUpper() == "FSM10")
                        {
                            try
                            {
                                // The service URL is found by comparing HUB_Servizi.ID with the
                                // firm ID.
                                HUB_Servizi servizi = await _dbContext.HUB_Servizi.Where(s => s.ID == _firmId).SingleOrDefaultAsync();
                                var urlConvertFattSemplificata = servizi.ConvertFattSemplificataUrl;

                                var client = new RestClient(urlConvertFattSemplificata);
                                // The timeout is in milliseconds, so 300000 is five minutes.
                                client.Timeout = 300000;

                                var request = new RestRequest(Method.POST);
                                request.AddHeader("Content-Type", "application/json");
                                request.AddHeader("Accept", "application/json");

                                // The body sends the hub ID with the credentials saved by
                                // DoWorkAsync, using these lowercase property names as the JSON
                                // keys.
                                var json = new DownloadJob.AppStyle
                                {
                                    hubid = remoteDocument.Id.ToString()
                                    ,
                                    id = _authInfo.Id
                                    ,
                                    token = _authInfo.SecurityToken
                                };

                                request.AddJsonBody(json);
                                IRestResponse response = client.Execute(request);

                                // Only a 200 or 201 response whose body deserializes to a
                                // Risultato replaces fileData; any other status keeps the hub's
                                // original bytes.
                                if (response != null && (response.StatusCode == System.Net.HttpStatusCode.OK || response.StatusCode == System.Net.HttpStatusCode.Created))
                                {
                                    var risultato = JsonConvert.DeserializeObject(response.Content, typeof(Risultato)) as Risultato;
                                    if (risultato != null)
                                        fileData = Encoding.UTF8.GetBytes(risultato.xml);
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any failure in the conversion, including a missing HUB_Servizi
                                // row, is rethrown as a plain Exception that carries only the
                                // original message. It leaves SaveUpdateHubDocumento before
                                // SaveChangesAsync runs.
                                throw new Exception(ex.Message);
                            }
                        }
                    }
                }
            }

            // Content is attached only when an exchange ID was assigned above. The exchange,
            // signed and XML slots all receive the same fileData array, and the PDF slot is
            // decoded from base64 or left null. A default FileDate or ReceiptDate is stored as
            // null.
            if (IDDocExchange > 0)
            {
                hubDocumento.DocExchange = new DocExchange
                {
                    BinaryData = new DocExchangeBinaryData
                    {
                        ID = IDDocExchange,
                        DocExchange = fileData,
                        DocPDF = docPDF != null ? GetBytes(docPDF) : null,
                        DocSigned = fileData,
                        DocXML = fileData
                    },
                    ID = IDDocExchange,
                    NomePdf = nomeAttachment,
                    NomeExchange = remoteDocument.FileName,
                    NomeSigned = remoteDocument.FileName,
                    NomeXml = remoteDocument.FileName,
                    Timestamp = System.DateTime.Now,
                    TimestampExchange = remoteDocument.FileDate == DateTime.MinValue ? null : new DateTime?(remoteDocument.FileDate),
                    TimestampSigned = DateTime.Now,
                    TimestampXml = DateTime.Now,
                    TimestampSdi = remoteDocument.ReceiptDate == System.DateTime.MinValue ? null : remoteDocument.ReceiptDate,
                };
            }

            hubDocumento.HubStato = remoteDocument.HubStatus.Name;
            // HubStatusHelper decides from the status name whether the status is final.
            hubDocumento.HubStatoFinale = HubStatusHelper.IsHubStatusFinal(remoteDocument.HubStatus.Name);
            // Always reset to 9, which clears state 10 set by an earlier confirmation.
            hubDocumento.IDStatoDocumento = StatoDocumento_ADisposizione;
            hubDocumento.RecipientID = remoteDocument.Recipient;
            hubDocumento.SenderID = remoteDocument.Sender;
            hubDocumento.SenderName = remoteDocument.SenderName;
            hubDocumento.TimestampHubStato = remoteDocument.HubStatus.Timestamp.ToLocalTime();

            //il tipo canale in remoteDocument.FlowType è globale, ma le opzioni sono specifiche.
            //per ovvi motivi in Agyo sono codificate in base ai canali.

            string flowType = remoteDocument.FlowType;
            // Only the channel lookup uses the shortened name: SDI_PEL is looked up as SDI, while
            // Flusso above keeps SDI_PEL. SingleOrDefaultAsync leaves TipoCanale null when no
            // channel matches.
            if (flowType.StartsWith("SDI"))
                flowType = "SDI"; //mappiamo SDI,SDI_PEL, ecc come SDI

            hubDocumento.TipoCanale = await this._dbContext.HUB_TipoCanale.Where(x => x.TipoCanale == flowType).SingleOrDefaultAsync();

            hubDocumento.IDTipoTrasferimento = TipoTrasferimento_Ricezione;
            hubDocumento.TransmitterID = remoteDocument.Transmitter;

            // A single SaveChangesAsync persists the new or updated row together with any attached
            // DocExchange.
            await _dbContext.SaveChangesAsync();

            return hubDocumento;
        }


        /// <summary>
        /// Decodes the base64 attachment text; invalid base64 throws FormatException.
        /// </summary>
        private static byte[] GetBytes(string str)
        {
            byte[] bytes = Convert.FromBase64String(str);
            return bytes;
        }

        /// <summary>
        /// Returns the MD5 digest as 32 uppercase hex characters, two per byte (a byte of 10
        /// becomes 0A). ASCII encoding turns any non-ASCII character into a question mark before
        /// hashing.
        /// </summary>
        public string CalculateMD5Hash(string input)
        {
            MD5 md5 = MD5.Create();
            byte[] inputBytes = System.Text.Encoding.ASCII.GetBytes(input);
            byte[] hash = md5.ComputeHash(inputBytes);

            StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                sb.Append(hash[i].ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Returns the text of a FormatoTrasmissione element lying directly under a
        /// FatturaElettronica root without a namespace, or an empty string when that child is
        /// absent. Two such children would make SingleOrDefault throw.
        /// </summary>
        private string FormatoTrasmissione(string xml)
        {
            XDocument doc;
            using (XmlReader reader = XmlReader.Create(new StringReader(xml), new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }))
                doc = XDocument.Load(reader);

            string strFormatoTrasmissione = doc.Element("FatturaElettronica").Elements().Any(x => x.Name == "FormatoTrasmissione") ?
                     doc.Element("FatturaElettronica").Elements().Where(x => x.Name == "FormatoTrasmissione").SingleOrDefault().Value
                     :
                     String.Empty;
            return strFormatoTrasmissione;
        }

        /// <summary>
        /// Shape of the JSON request body sent to the conversion service.
        /// </summary>
        private class AppStyle : IAppStyle
        {
            public string hubid { get; set; }
            public string id { get; set; }
            public string token { get; set; }
        }

        /// <summary>
        /// Shape of the conversion response; only xml is read, and it becomes the replacement
        /// document text.
        /// </summary>
        public class Risultato : IRisultato
        {
            public string hubid_source { get; set; }
            public string xml { get; set; }
        }

        private interface IAppStyle
        {
            string hubid { get; set; }
            string id { get; set; }
            string token { get; set; }
        }

        public interface IRisultato
        {
            string hubid_source { get; set; }
            string xml { get; set; }
        }
    }
}
