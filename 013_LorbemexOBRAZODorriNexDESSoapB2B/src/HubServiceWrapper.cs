/*
 * Adapts the program's document-hub contract to two generated WCF SOAP clients: one for the read
 * port and one for the write port. The constructor builds both over MTOM with SOAP 1.2 on HTTPS.
 * Each public method copies the caller's identity into a new Auth object, turns the program's
 * filter or document into the service's request types, and calls one client. It then maps the
 * reply into SvcHubDocumento, QueryResult or status objects. MapHubStatus reduces the keyed status
 * history to one latest status and serves every read mapping. The two clients are the only state
 * kept between calls.
 */
using Lorbemex.OBRAZO.DorriNex.DES.ServiziHub;
using Lorbemex.OBRAZO.DorriNex.DES.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;
using System.Text;


namespace Lorbemex.OBRAZO.DorriNex.DES.SoapB2BHub
{
    /// <summary>
    /// Every method builds its own Auth from the SvcIdentità passed in, so one wrapper instance can
    /// serve different identities.
    /// </summary>
    public class HubServiceWrapper : IHubWebService
    {
        /// <summary>
        /// Client for list, download and change-feed calls; it receives up to 15242880 bytes per
        /// message.
        /// </summary>
        private HubServiceRead.B2BReadApiPortType_v7Client _clientRead;
        /// <summary>
        /// Client for upload, confirm, accept, reject, share and action calls; it receives at most
        /// 5 MB per message.
        /// </summary>
        private HubServiceWrite.B2BWriteApiPortType_v7Client _clientWrite;

        #region Initialization
        public HubServiceWrapper(string uri)
        {
            // Both bindings below are built from this same encoding element, so a change here
            // affects reads and writes alike.
            MtomMessageEncodingBindingElement mtomEncoding = new MtomMessageEncodingBindingElement();
            mtomEncoding.MessageVersion = MessageVersion.Soap12;
            // MaxBufferSize caps how much of a message the encoder buffers, independently of the
            // transport's MaxReceivedMessageSize set below.
            mtomEncoding.MaxBufferSize = 52428800;


            // Two separate transport elements let read and write messages have different receive
            // limits.
            HttpsTransportBindingElement transportHttp = new HttpsTransportBindingElement();
            HttpsTransportBindingElement transportHttpWrite = new HttpsTransportBindingElement();
            transportHttp.MaxReceivedMessageSize = 15242880;
            // 1024 * 1024 * 5 = 5,242,880 bytes, so a write-port reply larger than this is
            // rejected by the transport.
            transportHttpWrite.MaxReceivedMessageSize = 1024 * 1024 * 5;

            char[] delimiter = { '|' };
            // The uri holds the read endpoint and the write endpoint separated by '|'. "r|w" gives
            // read r and write w. With "a|b|c" only the first and last parts are used. A null uri
            // throws here.
            string[] myStringArray = uri.Split(delimiter);

            // The read client always takes the first segment; ToString on a string element only
            // returns the same text.
            _clientRead = new HubServiceRead.B2BReadApiPortType_v7Client(
                new CustomBinding(mtomEncoding, transportHttp), new EndpointAddress(myStringArray[0].ToString()));
            // A URL without '|' serves both ports.
            _clientWrite = new HubServiceWrite.B2BWriteApiPortType_v7Client(
                new CustomBinding(mtomEncoding, transportHttpWrite), new EndpointAddress(myStringArray[myStringArray.Length - 1].ToString()));
        }
        #endregion

        /// <summary>
        /// Sends the given hub ids to the write port's confirmDownloads as strings. An empty list
        /// sends an empty array.
        /// </summary>
        public async Task ConfirmDocumentsDownloadedAsync(SvcIdentità identity, IList<Guid> hubIds)
        {
            try
            {
                string[] ids = new string[hubIds.Count()];
                // Convert.ToString on a Guid yields the hyphenated lowercase "D" form, e.g.
                // 00000000-0000-0000-0000-000000000000; the service receives that text.
                for (int i = 0; i < hubIds.Count(); i++) { ids[i] = Convert.ToString(hubIds[i]); }

                // Exceptions from the call are rethrown unchanged by the catch below, keeping
                // their original stack trace.
                await _clientWrite.confirmDownloadsAsync(new HubServiceWrite.Auth
                {
                    appName = identity.appName,
                    id = identity.Id,
                    securityToken = identity.SecurityToken
                }, ids);
            }
            catch (Exception e)
            {
                string mess = e.Message;
                throw;
            }
        }

        /// <summary>
        /// Returns the service's response; a failed call throws to the caller.
        /// </summary>
        public string ConfirmDocumentsDownloaded(SvcIdentità identity, IList<Guid> hubIds)
        {
            // Stays empty only if the call throws, and in that case it is never returned.
            string response = string.Empty;
            try
            {
                string[] ids = new string[hubIds.Count()];
                // Count() on an IList reads its Count property, so this loop costs no extra
                // enumeration.
                for (int i = 0; i < hubIds.Count(); i++) { ids[i] = Convert.ToString(hubIds[i]); }

                response = _clientWrite.confirmDownloads(new HubServiceWrite.Auth
                {
                    appName = identity.appName,
                    id = identity.Id,
                    securityToken = identity.SecurityToken
                }, ids);
            }
            catch (Exception e)
            {
                string mess = e.Message;
                throw;
            }

            return response;
        }

        /// <summary>
        /// Downloads up to the first 100 matching documents, with page index 0, and maps them to
        /// SvcHubDocumento. It returns null when the reply contains no document whose flow type
        /// differs from "IMPEXP". Service faults and other errors all surface as
        /// HubDownloadException.
        /// </summary>
        public async Task<IEnumerable<SvcHubDocumento>> DownloadDocumentAsync(SvcIdentità identity, Filter filter)
        {
            try
            {
                HubServiceRead.Filter currentFilter;
                // A null filter sends no filter at all, leaving the selection to the service's own
                // defaults for this identity.
                if (filter != null)
                {
                    // Mirrors the program's Filter onto the service filter field by field. The
                    // batch, hub and package ids always go into a single Identifier, even when all
                    // three are null.
                    currentFilter = new HubServiceRead.Filter
                    {
                        flowType = filter.FlowType,
                        fileId = filter.FileId,
                        transmitterId = filter.TransmitterId,
                        senderIds = filter.SenderIds,
                        recipientIds = filter.RecipientIds,
                        statusName = filter.StatusName,
                        identifiers = new[]{ new HubServiceRead.Identifier
                        {
                            batchId = filter.BatchId,
                            hubId = filter.HubId,
                            packageId = filter.PackageId,
                        }}
                    };
                }
                else
                {
                    currentFilter = null;
                }

                // Only one page of 100 is requested, so later pages are never fetched by this
                // method.
                var response = await _clientRead.downloadFilesAsync(new HubServiceRead.downloadFiles
                {
                    auth = new HubServiceRead.Auth
                    {
                        appName = identity.appName,
                        id = identity.Id,
                        securityToken = identity.SecurityToken
                    },
                    filter = currentFilter,
                    pagination = new HubServiceRead.Pagination
                    {
                        page = 0,
                        size = 100,
                    }
                });

                // Decides between a list and null. If at least one document is not IMPEXP, the
                // whole list is returned, IMPEXP entries included. For example, [IMPEXP, SDI]
                // returns both, and [IMPEXP] returns null. A null documents array throws and is
                // wrapped below.
                if (response.documents.Where(x => x.flowType != "IMPEXP").FirstOrDefault() != null)
                    return response.documents.Select(x => new SvcHubDocumento()
                    {
                        FileAnnotations = x.metadata.annotation,
                        FileData = x.content,
                        FileDate = x.metadata.date,
                        FileId = x.metadata.id,
                        FileName = x.metadata.name,
                        FlowType = x.flowType,
                        Id = new Guid(x.identifier.hubId),
                        Recipient = x.recipientId,
                        Sender = x.senderId,
                        SenderName = x.senderName,
                        HubStatus = MapHubStatus(x.status, "HUB"),
                        Transmitter = x.transmitterId,
                        ReceiptDate = x.receiptDate,
                        CCTStatus = MapHubStatus(x.status, "CCT"),
                    });
                else
                    return null;

            }
            catch (FaultException<HubServiceRead.AuthenticationException> ex)
            {
                // Authentication and validation faults keep the service's own code and message in
                // the new exception, with the fault itself as inner exception.
                throw new HubDownloadException(ex.Detail.code, ex.Detail.message, ex);
            }
            catch (FaultException<HubServiceRead.ValidationException> ex)
            {
                throw new HubDownloadException(ex.Detail.code, ex.Detail.message, ex);
            }
            catch (Exception e)
            {
                // Any other error is converted using the exception's Source as the code and its
                // own inner exception, so the caught exception itself is not chained.
                throw new HubDownloadException(e.Source, e.Message, e.InnerException);
            }
        }

        /// <summary>
        /// The HubStatus object with values obtained from remote
        /// </summary>
        private SvcHubStatus MapHubStatus(HubServiceRead.MapStatusListItem[] remoteStatus, string filterKey)
        {
            // Starts as an empty status. If a key matches but has no entries, this empty object is
            // returned with unset fields, not null.
            SvcHubStatus status = new SvcHubStatus();

            HubServiceRead.Status remoteLastStatus;

            try
            {
                // Takes the last list entry whose key equals filterKey, then the last status
                // inside it. With [{HUB:[a,b]},{CCT:[c]}], "HUB" yields b and "CCT" yields c. If
                // no key matches, .value is read on null and throws. A null remoteStatus or a null
                // value list also throws.
                remoteLastStatus = remoteStatus.Where(s => s.key == filterKey).LastOrDefault().value.LastOrDefault();
                if (remoteLastStatus != null)
                {
                    status.Name = remoteLastStatus.name;
                    status.Timestamp = remoteLastStatus.timestamp.ToEpochDateTime();
                    status.Description = remoteLastStatus.description;
                }
            }
            catch (Exception)
            {
                // Every failure in the lookup, including a missing key or a null history, becomes
                // a null status rather than an exception, so document mapping continues.
                status = null;
            }
            return status;
        }

        /// <summary>
        /// The HubStatus object with values obtained from remote
        /// </summary>
        private SvcHubStatus HubStatusWrite(HubServiceWrite.Status remoteStatus)
        {
            // Write replies carry a single status rather than a keyed history. Only name and
            // timestamp are copied, with no description. A null remoteStatus throws, and the
            // exception reaches the upload method's caller.
            SvcHubStatus status = new SvcHubStatus();
            status.Name = remoteStatus.name;
            status.Timestamp = remoteStatus.timestamp.ToEpochDateTime();

            return status;
        }

        /// <summary>
        /// Gets a document
        /// </summary>
        public async Task<SvcHubDocumento> GetDocumentAsync(SvcIdentità identity, Guid id)
        {
            // First call: lists the document by hub id to get its metadata, status and routing
            // fields.
            var response = await _clientRead.listFilesAsync(new HubServiceRead.listFiles
            {

                auth = new HubServiceRead.Auth
                {
                    appName = identity.appName,
                    id = identity.Id,
                    securityToken = identity.SecurityToken
                },
                filter = new HubServiceRead.Filter
                {
                    identifiers = new[]{new HubServiceRead.Identifier
                    {
                        hubId = id.ToString(),
                    }}
                },

                pagination = new HubServiceRead.Pagination
                {
                    page = 0,
                    size = 100,
                },
            });

            // Second call: downloads the same hub id to get the file content. It starts only after
            // the listing has finished.
            var hubDoc = _clientRead.downloadFilesAsync(new HubServiceRead.downloadFiles
            {

                auth = new HubServiceRead.Auth
                {
                    appName = identity.appName,
                    id = identity.Id,
                    securityToken = identity.SecurityToken
                },

                filter = new HubServiceRead.Filter
                {
                    identifiers = new[]{new HubServiceRead.Identifier
                    {
                        hubId = id.ToString(),
                    }}
                },

                pagination = new HubServiceRead.Pagination
                {
                    page = 0,
                    size = 100,
                }
            });

            // Blocking on Result is outside the try. A failed download therefore surfaces as an
            // AggregateException, while a failed listing above propagates directly.
            var resp = hubDoc.Result;

            try
            {
                // The downloaded document supplies the content and the remote name and date. An
                // empty reply throws here, and the catch turns that into a null result.
                var docXML = resp.documents[0];

                string docName = docXML.metadata.name.ToLower();

                // Ensures the remote name ends in ".p7m", case-sensitively. "inv.xml" becomes
                // "inv.xml.p7m". "Inv.p7m" keeps its name but in lowercase, as "inv.p7m".
                // "INV.P7M" becomes "INV.P7M.p7m", because the lowercased copy is replaced.
                if (!docXML.metadata.name.EndsWith(".p7m"))
                    docName = docXML.metadata.name + ".p7m";

                // Combines the first listed document's metadata with the downloaded content. If
                // the listing is empty, FirstOrDefault returns null.
                return response.documents
                .Select(x => new SvcHubDocumento()
                {
                    Id = Guid.Parse(x.identifier.hubId),
                    Transmitter = x.transmitterId,
                    Sender = x.senderId,
                    SenderName = x.senderName,
                    Recipient = x.recipientId,
                    HubStatus = MapHubStatus(x.status, "HUB"),
                    FlowType = x.flowType,
                    FileData = docXML.content,
                    FileNameRemote = docName,
                    FileDateRemote = docXML.metadata.date,
                    FileId = x.metadata.id,
                    FileName = x.metadata.name,
                    FileDate = x.metadata.date,
                    FileDateSpecified = x.metadata.dateSpecified,
                    FileAnnotations = x.metadata.annotation,
                    ReceiptDate = x.receiptDate,
                    CCTStatus = MapHubStatus(x.status, "CCT"),
                }).FirstOrDefault();
            }
            catch
            {
                // Any mapping error, such as an unparsable hub id or missing metadata, yields null
                // instead of an exception.
                return null;
            }
        }
        /// <summary>
        /// Gets a list of documents through a filter and a status
        /// </summary>
        public async Task<IEnumerable<SvcHubDocumento>> GetDocumentsByStatusAsync(SvcIdentità identity, string status)
        {

            // Lists the first 100 documents with the given status name. No content is requested,
            // so FileData stays unset on the results.
            var response = await _clientRead.listFilesAsync(new HubServiceRead.listFiles
            {
                auth = new HubServiceRead.Auth
                {
                    appName = identity.appName,
                    id = identity.Id,
                    securityToken = identity.SecurityToken
                },
                filter = new HubServiceRead.Filter
                {
                    statusName = status,
                },
                pagination = new HubServiceRead.Pagination
                {
                    page = 0,
                    size = 100,
                }
            });

            // The Select is lazy. Guid.Parse and status mapping run when the caller enumerates, so
            // a bad hub id throws there and not inside this method.
            return response.documents
                .Select(x => new SvcHubDocumento()
                {
                    Id = Guid.Parse(x.identifier.hubId),
                    Transmitter = x.transmitterId,
                    Sender = x.senderId,
                    SenderName = x.senderName,
                    Recipient = x.recipientId,
                    HubStatus = MapHubStatus(x.status, "HUB"),
                    FlowType = x.flowType,
                    FileId = x.metadata.id,
                    FileName = x.metadata.name,
                    FileDate = x.metadata.date,
                    FileDateSpecified = x.metadata.dateSpecified,
                    FileAnnotations = x.metadata.annotation,
                    ReceiptDate = x.receiptDate,
                    CCTStatus = MapHubStatus(x.status, "CCT"),
                });
        }

        /// <summary>
        /// Gets a list of documents whose status has changed after a specified date
        /// </summary>
        /// <param name="fromDate">The from date must be with kind of UTC or Unspecified.</param>
        public async Task<IEnumerable<SvcHubDocumento>> GetDocumentsWithStatusChangedAsync(SvcIdentità identity, DateTime fromDate)
        {
            // A Local kind is rejected before any call is made. UTC and Unspecified values pass
            // straight to ToEpochMilliseconds.
            if (fromDate.Kind == DateTimeKind.Local)
            {
                throw new InvalidOperationException("FromDate is expected to be kind UTC or unspecified.");
            }

            // Asks for all documents whose status changed at or after this millisecond timestamp.
            // Unlike the list calls, no pagination is sent.
            var response = await _clientRead.listChangesFromAsync(new HubServiceRead.listChangesFrom
            {
                auth = new HubServiceRead.Auth
                {
                    appName = identity.appName,
                    id = identity.Id,
                    securityToken = identity.SecurityToken
                },
                timestampFrom = fromDate.ToEpochMilliseconds()
            });

            // The result is again a lazy projection, so enumerating it twice maps, and parses the
            // ids, twice.
            return response.documents
                .Select(x => new SvcHubDocumento()
                {
                    Id = Guid.Parse(x.identifier.hubId),
                    Transmitter = x.transmitterId,
                    Sender = x.senderId,
                    SenderName = x.senderName,
                    Recipient = x.recipientId,
                    HubStatus = MapHubStatus(x.status, "HUB"),
                    FlowType = x.flowType,
                    FileId = x.metadata.id,
                    FileName = x.metadata.name,
                    FileDate = x.metadata.date,
                    FileDateSpecified = x.metadata.dateSpecified,
                    FileAnnotations = x.metadata.annotation,
                    ReceiptDate = x.receiptDate,
                    CCTStatus = MapHubStatus(x.status, "CCT"),
                });
        }

        /// <summary>
        /// Queries a list of documents with a given filter.
        /// </summary>
        public async Task<IQueryResult> QueryAsync(SvcIdentità identity, Filter filter)
        {
            // Page 0 is the first page in this service's numbering.
            return await QueryAsync(identity, filter, 0);
        }

        /// <summary>
        /// Queries a list of documents with a given filter.
        /// </summary>
        public async Task<IQueryResult> QueryAsync(SvcIdentità identity, Filter filter, int pageNum)
        {
            try
            {

                HubServiceRead.Filter currentFilter;
                if (filter != null)
                {
                    currentFilter = new HubServiceRead.Filter
                    {
                        flowType = filter.FlowType,
                        fileId = filter.FileId,
                        transmitterId = filter.TransmitterId,
                        senderIds = filter.SenderIds,
                        recipientIds = filter.RecipientIds,
                        statusName = filter.StatusName,
                        identifiers = new[]{ new HubServiceRead.Identifier
                        {
                            batchId = filter.BatchId,
                            hubId = filter.HubId,
                            packageId = filter.PackageId,
                        }}
                    };
                }
                else
                {
                    currentFilter = null;
                }

                // The page size is fixed at 100. pageNum selects which block of 100 is returned:
                // page 2 covers items 200 to 299.
                HubServiceRead.Pagination myPagination = new HubServiceRead.Pagination
                {
                    size = 100,
                    page = pageNum
                };

                var result = await _clientRead.listFilesAsync(new HubServiceRead.listFiles
                {
                    auth = new HubServiceRead.Auth
                    {
                        appName = identity.appName,
                        id = identity.Id,
                        securityToken = identity.SecurityToken
                    },

                    filter = currentFilter,
                    pagination = myPagination
                });

                // The reply's page information gives the totals, so callers can loop pageNum from
                // 0 to TotalPages - 1.
                var page = result.page;

                return new QueryResult()
                {
                    Documents = new System.Collections.ObjectModel.ReadOnlyCollection<IQueryResultItem>(
                        result.documents
                        .Select(x => new QueryResultItem
                        {
                            FileAnnotations = x.metadata.annotation,
                            FileDate = x.metadata.date == DateTime.MinValue ? (DateTime?)null : x.metadata.date,
                            FileId = x.metadata.id,
                            FileName = x.metadata.name,
                            FileSize = x.metadata.size,
                            FlowType = x.flowType,
                            HubId = new Guid(x.identifier.hubId),
                            Recipient = x.recipientId,
                            Sender = x.senderId,
                            HubStatus = MapHubStatus(x.status, "HUB"),
                            Transmitter = x.transmitterId,
                            SenderName = x.senderName
                        }).ToList<IQueryResultItem>()
                    ),
                    TotalPages = page.totalPages,
                    TotalElements = page.totalElements
                };
            }
            catch (Exception e)
            {
                // Any failure, including authentication faults, passes through to the caller.
                string mess = e.ToString();
                // Rethrows the original exception untouched, without converting it as
                // DownloadDocumentAsync does.
                throw;
            }
        }

        /// <summary>
        /// Queries a list of documents with a given filter.
        /// </summary>
        public IQueryResult Query(SvcIdentità identity, Filter filter)
        {
            // Same filter translation as in QueryAsync, for the synchronous client call.
            HubServiceRead.Filter currentFilter;
            if (filter != null)
            {
                currentFilter = new HubServiceRead.Filter
                {
                    flowType = filter.FlowType,
                    fileId = filter.FileId,
                    transmitterId = filter.TransmitterId,
                    senderIds = filter.SenderIds,
                    recipientIds = filter.RecipientIds,
                    statusName = filter.StatusName,
                    identifiers = new[]{ new HubServiceRead.Identifier
                        {
                            batchId = filter.BatchId,
                            hubId = filter.HubId,
                            packageId = filter.PackageId,
                        }}
                };
            }
            else
            {
                currentFilter = null;
            }

            HubServiceRead.Page outPage;

            // The synchronous listFiles returns the documents directly and the page information
            // through an out parameter. With the page left at its default, this reads the first
            // block of 100.
            var ret = _clientRead.listFiles(
                new HubServiceRead.Auth
                {
                    appName = identity.appName,
                    id = identity.Id,
                    securityToken = identity.SecurityToken
                },

                currentFilter,

                new HubServiceRead.Pagination
                {
                    size = 100
                },

                out outPage);

            // The result carries only the mapped documents.
            return new QueryResult()
            {
                Documents = new System.Collections.ObjectModel.ReadOnlyCollection<IQueryResultItem>(
                        ret
                        .Select(x => new QueryResultItem
                        {
                            FileAnnotations = x.metadata.annotation,
                            FileDate = x.metadata.date == DateTime.MinValue ? (DateTime?)null : x.metadata.date,
                            FileId = x.metadata.id,
                            FileName = x.metadata.name,
                            FileSize = x.metadata.size,
                            FlowType = x.flowType,
                            HubId = new Guid(x.identifier.hubId),
                            Recipient = x.recipientId,
                            Sender = x.senderId,
                            HubStatus = MapHubStatus(x.status, "HUB"),
                            Transmitter = x.transmitterId,
                            SenderName = x.senderName
                        }).ToList<IQueryResultItem>()
                    )
            };
        }

        /// <summary>
        /// Uploads a single SvcHubDocumento
        /// </summary>
        public async Task<SvcHubDocumento> UploadDocumentAsync(SvcIdentità identity, SvcHubDocumento doc)
        {
            // Uploads one document in one upload group and writes the hub id and status from the
            // reply back into doc, returning the same instance. Only authentication and validation
            // faults are converted to HubUploadException; other errors propagate unchanged.
            try
            {
                //Converto in base 64 l'email body
                byte[] buffer = new byte[identity.EmailBody.Length];

                // The email body is base64 encoded from its UTF-8 bytes. A null EmailBody has
                // already thrown on the line above, whatever the flow type.
                string body = Convert.ToBase64String(Encoding.UTF8.GetBytes(identity.EmailBody));

                //Those parameters are logically defined
                //On b2b hub only
                //On sdi hub only and for SELFSEND
                //for email and pec

                HubServiceWrite.Entry[] entry = null;

                // The flow type picks the extra data entries. SELFSEND sends FileAnnotations as
                // aziendaDiRiferimento. STORE always sends cctAutoUpload=false. SDI, B2B, EMAIL
                // and PEC depend on identity.cctAutoUpload. Any other flow type sends no extra
                // data.
                if (doc.FlowType == "SELFSEND")
                    entry = new HubServiceWrite.Entry[] { new HubServiceWrite.Entry { name = "aziendaDiRiferimento", value = doc.FileAnnotations } };
                else if (doc.FlowType == "STORE")
                    entry = new HubServiceWrite.Entry[] { new HubServiceWrite.Entry { name = "cctAutoUpload", value = "false" } };
                else
                {
                    // With auto upload on, SDI and B2B add the tax period, taken as FileDate's
                    // year, and the issue date in yyyy-MM-dd form. EMAIL and PEC add the same
                    // entries plus subject and body.
                    if (identity.cctAutoUpload)
                    {
                        if (doc.FlowType == "SDI" || doc.FlowType == "B2B")
                            entry = new HubServiceWrite.Entry[]
                            {
                                new HubServiceWrite.Entry { name = "cctAutoUpload", value = "true" },
                                new HubServiceWrite.Entry { name = "fatturaEmessa.periodoImposta", value = doc.FileDate.Year.ToString() },//Obbligatorio per invio in cct
                                new HubServiceWrite.Entry { name = "fatturaEmessa.dataEmissione", value = doc.FileDate.ToString("yyyy-MM-dd") }
                            };
                        else if (doc.FlowType == "EMAIL" || doc.FlowType == "PEC")
                            entry = new HubServiceWrite.Entry[]
                            {
                                new HubServiceWrite.Entry { name = "cctAutoUpload", value = "true" },
                                new HubServiceWrite.Entry { name = "fatturaEmessa.periodoImposta", value = doc.FileDate.Year.ToString() },
                                new HubServiceWrite.Entry { name = "fatturaEmessa.dataEmissione", value = doc.FileDate.ToString("yyyy-MM-dd")},
                                new HubServiceWrite.Entry { name = "subject", value = doc.EmailSubject },//not mandatory,
                                new HubServiceWrite.Entry { name = "body", value = body }//not mandatory,
                            };
                    }
                    else
                    {
                        // With auto upload off, only cctAutoUpload=false is sent, plus subject and
                        // body for EMAIL and PEC.
                        if (doc.FlowType == "SDI" || doc.FlowType == "B2B")
                            entry = new HubServiceWrite.Entry[]
                            {
                                new HubServiceWrite.Entry { name = "cctAutoUpload", value = "false" }//Obbligatorio per invio in cct
                            };
                        else if (doc.FlowType == "EMAIL" || doc.FlowType == "PEC")
                            entry = new HubServiceWrite.Entry[]
                            {
                                new HubServiceWrite.Entry { name = "cctAutoUpload", value = "false" },//Obbligatorio per invio in cct
                                new HubServiceWrite.Entry { name = "subject", value = doc.EmailSubject },//not mandatory
                                new HubServiceWrite.Entry { name = "body", value = body }//not mandatory
                            };
                    }
                }

                HubServiceWrite.Attachment[] myAttachments;

                // EMAIL and PEC send the caller's separate attachment. For every other flow, the
                // main file's name and bytes are sent again as the attachment.
                if (doc.FlowType == "EMAIL" || doc.FlowType == "PEC")
                    myAttachments = new HubServiceWrite.Attachment[] { new HubServiceWrite.Attachment { name = doc.AttachmentName, content = doc.Attachment } };
                else
                    myAttachments = new HubServiceWrite.Attachment[] { new HubServiceWrite.Attachment { name = doc.FileName, content = doc.FileData } };



                // The upload is split into one file inside one upload, and FileData is sent both
                // as content and, outside EMAIL and PEC, as the attachment.
                var response = await _clientWrite.uploadFilesAsync(new HubServiceWrite.uploadFiles
                {
                    auth = new HubServiceWrite.Auth
                    {
                        appName = identity.appName,
                        id = identity.Id,
                        securityToken = identity.SecurityToken
                    },

                    transmitterId = doc.Transmitter,
                    packageId = null, //packages not used for the moment,

                    uploads = new[]{
                        new HubServiceWrite.Upload
                        {

                            files = new []
                            {
                                new  HubServiceWrite.File
                                {
                                    // The date is always marked as present, so a default FileDate
                                    // is still sent as a real date.
                                    dateSpecified = true,
                                    annotation = doc.FileAnnotations,
                                    content = doc.FileData,
                                    date = doc.FileDate,
                                    id = doc.FileId,
                                    name = doc.FileName,
                                    attachments = myAttachments,
                                    hubId = doc.HubId?.ToString(),
                                }
                            },

                            recipientId = doc.Recipient,
                            senderId =  doc.Sender,

                            flow = new HubServiceWrite.Flow
                            {
                                type = doc.FlowType,
                                extraData = entry
                            },
                        }
                    }
                });              

                // The reply's first document supplies the new hub id, written to doc.Id. An empty
                // reply throws, and that exception is not converted.
                doc.Id = new Guid(response.documents[0].identifier.hubId);

                // The status comes from the write reply, which carries only a name and timestamp.
                doc.HubStatus = HubStatusWrite(response.documents[0].status);

                return doc;
            }
            catch (FaultException<HubServiceWrite.AuthenticationException> ex)
            {
                // The service's fault code and message go into the exception, with the fault kept
                // as inner exception.
                throw new HubUploadException(ex.Detail.code, ex.Detail.message, ex);
            }
            catch (FaultException<HubServiceWrite.ValidationException> ex)
            {
                throw new HubUploadException(ex.Detail.code, ex.Detail.message, ex);
            }
        }

        /// <summary>
        /// Share the file with the Consultant
        /// </summary>
        public async Task ShareFileAsync(SvcIdentità identity, string hubIdDocumento, string hubIdConsulente)
        {
            // Asks the write port to share the document's hub id with the second hub id. Both are
            // passed as strings without checks, and faults propagate unchanged.
            await _clientWrite.shareFileAsync(new HubServiceWrite.Auth
            {
                appName = identity.appName,
                id = identity.Id,
                securityToken = identity.SecurityToken
            }, hubIdDocumento, hubIdConsulente);
        }

        /// <summary>
        /// Uploads a CSV
        /// </summary>
        public async Task<SvcHubDocumento> UploadCSVAsync(SvcIdentità identity, SvcHubDocumento doc)
        {
            // Uploads a CSV and reports the outcome through doc.FileAnnotations. Success clears
            // it, and any failure puts the error message there, so this method never throws.
            try
            {
                // This line needs a non-null EmailBody, even though CSV uploads send no email.
                byte[] buffer = new byte[identity.EmailBody.Length];

                HubServiceWrite.Entry[] entry = null;

                // Only flow type "CSV" gets extra data. It tags the flow as IMPEXP, which
                // DownloadDocumentAsync checks for, and sends FileAnnotations as
                // aziendaDiRiferimento. Other flow types send none.
                if (doc.FlowType == "CSV")
                    entry = new HubServiceWrite.Entry[]
                    {
                        new HubServiceWrite.Entry { name = "flowType", value = "IMPEXP" },
                        new HubServiceWrite.Entry { name = "aziendaDiRiferimento", value = doc.FileAnnotations  }
                    };

                var response = await _clientWrite.uploadFilesAsync(new HubServiceWrite.uploadFiles
                {
                    auth = new HubServiceWrite.Auth
                    {
                        appName = identity.appName,
                        id = identity.Id,
                        securityToken = identity.SecurityToken
                    },

                    transmitterId = doc.Transmitter,
                    packageId = null, //packages not used for the moment,

                    uploads = new[]{
                        new HubServiceWrite.Upload
                        {

                            files = new []
                            {
                                new  HubServiceWrite.File
                                {
                                    // Only content and name are sent, so the file has no date, id,
                                    // annotation or attachments.
                                    content = doc.FileData,
                                    name = doc.FileName
                                }
                            },

                            recipientId = doc.Recipient,
                            senderId =  doc.Sender,

                            flow = new HubServiceWrite.Flow
                            {
                                type = doc.FlowType,
                                extraData = entry
                            },
                        }
                    }
                });


                // The new hub id goes to doc.HubId, whereas UploadDocumentAsync sets doc.Id.
                doc.HubId = new Guid(response.documents[0].identifier.hubId);

                doc.HubStatus = HubStatusWrite(response.documents[0].status);

                // An empty FileAnnotations signals success to the caller, replacing the value sent
                // as aziendaDiRiferimento.
                doc.FileAnnotations = string.Empty;

                return doc;
            }
            catch(Exception ex)
            {
                string mess = ex.Message;
                // The error message is stored where the caller looks for the outcome. The doc is
                // returned, and HubId and HubStatus may already have been set if the failure came
                // late.
                doc.FileAnnotations = mess;
                return doc;
            }
        }

        /// <summary>
        /// Accepts a document
        /// </summary>
        public async Task AcceptFilesAsync(SvcIdentità identity, string hubIdDocumento, string reasonAccept)
        {
            // Accepts one document with a reason, sent as a one-element Reason array. Faults
            // propagate unchanged.
            await _clientWrite.acceptFilesAsync(new HubServiceWrite.Auth
            {
                appName = identity.appName,
                id = identity.Id,
                securityToken = identity.SecurityToken
            },
            new HubServiceWrite.Reason[1] { new HubServiceWrite.Reason { hubId = hubIdDocumento, description = reasonAccept} }
            );
        }

        /// <summary>
        /// Accepts a document
        /// </summary>
        public string AcceptFiles(SvcIdentità identity, string hubIdDocumento, string reasonAccept)
        {
            // Synchronous form of the accept call, returning the service's string reply as it is.
            var x = _clientWrite.acceptFiles(new HubServiceWrite.Auth
            {
                appName = identity.appName,
                id = identity.Id,
                securityToken = identity.SecurityToken
            },
            new HubServiceWrite.Reason[1] { new HubServiceWrite.Reason { hubId = hubIdDocumento, description = reasonAccept } }
            );

            return x;
        }

        /// <summary>
        /// Rejects a document
        /// </summary>
        public async Task RejectFilesAsync(SvcIdentità identity, string hubIdDocumento, string reasonReject)
        {
            // Rejects one document with a reason, sent in the same one-element shape as the accept
            // call.
            await _clientWrite.rejectFilesAsync(new HubServiceWrite.Auth
            {
                appName = identity.appName,
                id = identity.Id,
                securityToken = identity.SecurityToken
            },
            new HubServiceWrite.Reason[1] { new HubServiceWrite.Reason { hubId = hubIdDocumento, description = reasonReject } }
            );
        }

        /// <summary>
        /// Archive document
        /// </summary>
        public async Task CCTArchiveDocumentAsync(SvcIdentità identity, SvcFlussoPassivoCCT doc)
        {
            try
            {
                // Sends the CCT_UPLOAD action for the document's hub id, with the tax period,
                // registration date and registration number as entries. Each value is converted
                // with ToString, so its text form depends on the value's type and, for formatted
                // types, on the current culture.
                var response = await _clientWrite.sendActionAsync(new HubServiceWrite.Auth
                {
                    appName = identity.appName,
                    id = identity.Id,
                    securityToken = identity.SecurityToken
                }, doc.HubId.ToString(),
                "CCT_UPLOAD",
                new HubServiceWrite.Entry[] {
                        new HubServiceWrite.Entry { name = "fatturaRicevuta.periodoImposta", value = doc.Period.ToString()},
                        new HubServiceWrite.Entry { name = "fatturaRicevuta.dataRegistrazione", value = doc.RegistrationDate.ToString()},
                        new HubServiceWrite.Entry { name = "fatturaRicevuta.numeroRegistrazione", value = doc.RegistrationNumber.ToString()},
                });
            }
            catch (Exception ex)
            {
                string message = ex.Message;
                // Rethrows unchanged, keeping the original stack trace for the caller.
                throw;
            }

        }
    }
}
