/*
 * Sends XML files from disk to the hub for the firm chosen in the form. DoWorkAsync stores the
 * firm id and writes a start entry. It then calls UploadFilesAsync, which finds the firm's tax
 * code and hub recipient and reads every file into memory. UploadFilesAsync sends all the files in
 * one hub call. A failure there writes a warning and rethrows, so DoWorkAsync ends without its end
 * entry and the exception reaches the caller. The class also exposes completion events with a
 * protected raiser.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziHub;
using Lorbemex.OBRAZO.DorriNex.ActivityHistory;
using Lorbemex.OBRAZO.DorriNex.Data;
using System.Data.Entity.Core.Objects;

namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    // Job per l'invio affidabile dei file in HUB
    public class InviaDocumentiJob : IInviaDocumentiJob
    {

        private static NLog.ILogger _Logger = NLog.LogManager.GetCurrentClassLogger();

        private IActivityHistoryWriter _activityHistoryWriter;
        private DorriNexDbContext _dbContext;
        private IHub _Hub;

        // ID dello stato documento "RICEVUTO"
        private const int StatoDocumento_Ricevuto = 10;
        // ID dello stato documento "A DISPOSIZIONE"
        private const int StatoDocumento_ADisposizione = 9;
        // Id Azienda scelta nel form
        private int _firmId;

        public InviaDocumentiJob(IActivityHistoryWriter activityHistoryWriter, IHub hub, DorriNexDbContext dbContext)
        {
            _Hub = hub;
            _activityHistoryWriter = activityHistoryWriter;
            _dbContext = dbContext;
        }

        public async Task DoWorkAsync(IAuthenticationInfo authInfo, IList<string> xmls, int firmId, CancellationToken token)
        {
            _Logger.Trace("DoWorkAsync");
            // UploadFilesAsync reads this field to find the firm, so it must be set before that
            // call.
            _firmId = firmId;
            await _activityHistoryWriter.WriteInfoAsync(ActivityHistoryMessages.InizioMessaggioWorkInvioFattura, new object[] { });

            DES.Model.SvcIdentità idenity = new DES.Model.SvcIdentità { appName = authInfo.AppName, Id = authInfo.Id, SecurityToken = authInfo.SecurityToken };
            // This call is not wrapped in a try block. Any exception it rethrows skips the end
            // entry on the next line.
            await UploadFilesAsync(authInfo, xmls, token);

            await _activityHistoryWriter.WriteInfoAsync(ActivityHistoryMessages.FineMessaggioWorkInvioFattura, new object[] { });
        }
        /// <summary>
        /// DoWork writes the start and end entries around a loop over the paths. It neither reads
        /// the files nor calls the hub.
        /// </summary>
        public void DoWork(IAuthenticationInfo authInfo, IList<string> xmls, int firmId, CancellationToken token)
        {
            _Logger.Trace("DoWork");
            _firmId = firmId;
            Guid idDoc = default(Guid);
            _activityHistoryWriter.WriteInfoAsync(ActivityHistoryMessages.InizioMessaggioWorkInvioFattura, new object[] { });

            DES.Model.SvcIdentità idenity = new DES.Model.SvcIdentità { appName = authInfo.AppName, Id = authInfo.Id, SecurityToken = authInfo.SecurityToken };
            foreach (string xml in xmls)
            {
                try
                {}
                catch (Exception ex)
                {
                    _activityHistoryWriter.WriteWarningAsync(ActivityHistoryMessages.InvioFatturaCompletatoConErrore, idDoc, new object[] { });
                    _Logger.Warn(ex, string.Format("Errore durante l'invio del file XML {0}.", xml));
                }
            }
            _activityHistoryWriter.WriteInfoAsync(ActivityHistoryMessages.FineMessaggioWorkInvioFattura, new object[] { });
        }

        /// <summary>
        /// Upload file xml che verranno inviati al sistema
        /// </summary>
        private async Task UploadFilesAsync(IAuthenticationInfo authInfo, IList<string> xmls, CancellationToken token)
        {
            // The firm and registry lookups run before the try block. If either row is missing,
            // the resulting null dereference throws without writing the warning entry.
            _Logger.Trace("UploadFilesAsync");
            List<Guid> IdsToUpload = new List<Guid>();
            // Anagrafica dell'azienda selezionata nel form
            Azienda Az = _dbContext.Azienda
                .Where(a => a.ID == _firmId)
                .SingleOrDefault();
            // ID Anagrafica azienda dell'azienda scelta
            int idAnag = Az.IDAnagrafica;
            // dati Anagrafica azienda dell'azienda scelta
            Anagrafica Anag = _dbContext.Anagrafica
                .Where(a => a.ID == idAnag)
                .SingleOrDefault();
            // The tax code is used when it is non-null and non-empty, and the VAT number
            // otherwise. For example, an empty CodiceFiscale with PartitaIva "X" gives "X".
            string AzdiRif = (Anag.CodiceFiscale != null && Anag.CodiceFiscale.Length > 0) ? Anag.CodiceFiscale : Anag.PartitaIva;
            // The recipient is the registry's hub id, and it is the same for every file in the
            // batch.
            string recipient = Anag.HubID;
            _Logger.Debug("Inizio del ciclo sulla lista dei files da inviare");
            // Every file is read before the single hub call. If any file cannot be opened, no file
            // is sent and the whole batch fails.
            try
            {
                // This identity passes all the upload options from the authentication info through
                // to the hub.
                DES.Model.SvcIdentità idenity = new DES.Model.SvcIdentità
                {
                    appName = authInfo.AppName,
                    Id = authInfo.Id,
                    SecurityToken = authInfo.SecurityToken,
                    cctAutoUpload = authInfo.cctAutoUpload,
                    FirmType = authInfo.FirmType,
                    EmailBody = authInfo.EmailBody,
                    ConfermaAutomatica = authInfo.ConfermaAutomatica,
                    AttivaDebug = authInfo.AttivaDebug,
                    FlussoStore = authInfo.FlussoStore,
                    DocsXFiliale = authInfo.DocsXFiliale,
                    AllegaPDF = authInfo.AllegaPDF
                };
                List<DES.Model.SvcXMLFile> xmlsList = new List<DES.Model.SvcXMLFile>();
                // FileName keeps the text after the last backslash, e.g. "C:\in\f1.xml" gives
                // "f1.xml".
                foreach (string path in xmls)
                {
                    // When the path has no backslash, LastIndexOf returns -1 and the whole path
                    // becomes the file name. FileDate is the local time at which each file is
                    // read.
                    DES.Model.SvcXMLFile xml = new DES.Model.SvcXMLFile
                    {
                        FileName = path.Substring(path.LastIndexOf("\\") + 1),
                        FileDate = DateTime.Now,
                        FileData = StreamFile(path),
                        Recipient = recipient,
                        Firm = AzdiRif
                    };
                    xmlsList.Add(xml);
                }
                // The whole list goes to the hub in one call, together with the cancellation
                // token.
                await _Hub.UploadFilesAsync(idenity, xmlsList, token);
            }
            catch
            {
                // The warning entry carries no document id and no message, and the bare throw
                // keeps the original exception and stack trace.
                await _activityHistoryWriter.WriteWarningAsync(ActivityHistoryMessages.InvioFatturaCompletatoConErrore, new object[] { });
                throw;
            }
        }
        /// <summary>
        /// Calcola il buffer del file passato ottenendone i byte
        /// </summary>
        private byte[] StreamFile(string filename)
        {
            // FileMode.Open throws when the file does not exist, and UploadFilesAsync's catch
            // handles that. The buffer is sized from the stream length before the read.
            FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
            byte[] data = new byte[fs.Length];
            fs.Read(data, 0, Convert.ToInt32(fs.Length));
            fs.Close();
            return data;
        }

        public event EventHandler InvioCompleted;
        public event EventHandler<InviaDocumentiArgs> InviaDocumentiCompleted;
        /// <summary>
        /// Raises InviaDocumentiCompleted only when a handler is attached. Being virtual, it lets a
        /// subclass add work around the raise.
        /// </summary>
        protected virtual void OnInviaDocumentiCompleted(InviaDocumentiArgs e)
        {
            _Logger.Trace("OnInviaDocumentiCompleted");

            if (InviaDocumentiCompleted != null)
                InviaDocumentiCompleted(this, e);
        }
        private bool IsCancellationRequested(CancellationToken token)
        {
            if (token.IsCancellationRequested)
            {
                _Logger.Trace("Richiesta l'interruzione dell'operazione di INVIO.");

                return true;
            }

            return false;
        }
    }
}
