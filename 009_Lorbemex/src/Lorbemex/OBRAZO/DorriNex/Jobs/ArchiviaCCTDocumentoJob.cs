/*
 * Archives one firm's documents in CCT through the hub service, one hub id at a time. For each id
 * it reads the FlussoPassivoCCT row, copies five of its fields into the service model and calls
 * the hub. It then sets the archived flag on the matching HUB_Documento row and saves. Each id has
 * its own try block, so a failure writes a warning and the loop moves on to the next id. Start and
 * end activity entries bracket the loop, and both are written even when every id fails.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziHub;
using Lorbemex.OBRAZO.DorriNex.ActivityHistory;
using Lorbemex.OBRAZO.DorriNex.Data;

namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    public class ArchiviaCCTDocumentoJob : IArchiviaCCTDocumentoJob
    {

        private static readonly NLog.ILogger _Logger = NLog.LogManager.GetCurrentClassLogger();

        private IActivityHistoryWriter _activityHistoryWriter;
        private DorriNexDbContext _dbContext;
        private IHub _Hub;

        public ArchiviaCCTDocumentoJob(IActivityHistoryWriter activityHistoryWriter, IHub hub, DorriNexDbContext dbContext)
        {
            _Hub = hub;
            _activityHistoryWriter = activityHistoryWriter;
            _dbContext = dbContext;
        }

        public async Task DoWorkAsync(IAuthenticationInfo authInfo, IList<Guid> hubIds, int firmId, CancellationToken token)
        {
            _Logger.Trace("DoWorkAsync");

            Guid idDoc = default(Guid);
            await _activityHistoryWriter.WriteInfoAsync(ActivityHistoryMessages.InizioMessaggioWorkArchiviaInCCT, new object[] { });

            // The identity built here carries only the app name, id and security token from the
            // authentication info.
            DES.Model.SvcIdentità idenity = new DES.Model.SvcIdentità { appName = authInfo.AppName, Id = authInfo.Id, SecurityToken = authInfo.SecurityToken };

            // svcDoc and doc are created once before the loop, and their fields are overwritten on
            // every iteration.
            DES.Model.SvcFlussoPassivoCCT svcDoc = new DES.Model.SvcFlussoPassivoCCT();
            FlussoPassivoCCT doc = new FlussoPassivoCCT();
            foreach (Guid hubId in hubIds)
            {
                try
                {
                    // SingleOrDefaultAsync returns null when no row has this firm and hub id, and
                    // throws when more than one does. A null doc makes the next line throw, so the
                    // catch logs a warning for that id and the loop continues.
                    doc = await _dbContext.FlussoPassivoCCT
                        .Where(x => x.IDAzienda == firmId && x.HubID == hubId)
                        .SingleOrDefaultAsync();

                    svcDoc.Id = (Guid)doc.IDDocumento;
                    svcDoc.HubId = (Guid)doc.HubID;
                    svcDoc.Period = (int)doc.PeriodoImposta;
                    svcDoc.RegistrationNumber = (int)doc.NumeroRegistrazione;
                    svcDoc.RegistrationDate = (DateTime)doc.DataRegistrazione;

                    // Archiviazione del documento in cct.
                    await _Hub.CCTArchiveDocumentAsync(idenity, svcDoc);

                    // This step runs only after the hub call returns without throwing, so a hub
                    // failure leaves ArchiviatoCCT unchanged. The lookup is limited to transfer
                    // type 2. When no local row matches, nothing is saved and the success entry is
                    // still written.
                    HUB_Documento localHubDocumento = await _dbContext.HUB_Documento
                        .Where(hd => hd.HubID.Value == svcDoc.HubId && hd.IDAzienda == firmId && hd.IDTipoTrasferimento == 2)
                        .SingleOrDefaultAsync();
                    if (localHubDocumento != null)
                    {
                        localHubDocumento.ArchiviatoCCT = (byte)1;
                        await _dbContext.SaveChangesAsync();
                    }
                    await _activityHistoryWriter.WriteInfoAsync(ActivityHistoryMessages.ArchiviaCCTDocumentoCompletatoSuccesso, svcDoc.Id, new object[] { });
                    _Logger.Info("Il documento con Agyo ID {0} è stato archiviato in CCT.", svcDoc.HubId.ToString());
                }
                catch (Exception ex)
                {
                    await _activityHistoryWriter.WriteWarningAsync(ActivityHistoryMessages.ArchiviaCCTDocumentoCompletatoConErrore, idDoc, new object[] { ex.Message });
                    _Logger.Warn(ex, string.Format("Errore durante l'archiviazione in CCT del documento con Agyo ID {0}.", svcDoc.HubId));
                }
            }
            await _activityHistoryWriter.WriteInfoAsync(ActivityHistoryMessages.FineMessaggioWorkArchiviaInCCT, new object[] { });
        }
    }
}
