/*
 * Runs an extraction job on documents loaded through one session database context. The documents
 * are either every document of the company in state 1 or 16, optionally limited to one branch, or
 * a single given document ID. Each call builds a fresh session context and passes its DbContext to
 * the job factory, so the job and the ID query share that context. After the job finishes, the
 * context's LockGuid is copied out for the caller.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using Lorbemex.OBRAZO.DorriNex;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.Jobs;
using Lorbemex.OBRAZO.DorriNex.Validation;
using Lorbemex.OBRAZO.DorriNex.Data;
using System.Data.Entity;

namespace DorriNexAttivo
{
    internal class EstrazioneSession
    {
        private Func<DorriNexDbContext, IEstrazioneJob> _jobFactory;
        private Func<ISessionContext<DorriNexDbContext>> _sessionContextFactory;
        private Lazy<IDMTSettings> _settings;
        private int _idAzienda;

        // output
        public Guid LockGuid { get; set; }

        public EstrazioneSession(
            Func<DorriNexDbContext, IEstrazioneJob> jobFactory,
            Func<ISessionContext<DorriNexDbContext>> sessionContextFactory,
            Lazy<IDMTSettings> settings,
            int idAzienda)
        {
            this._jobFactory = jobFactory;
            this._sessionContextFactory = sessionContextFactory;
            this._settings = settings;
            this._idAzienda = idAzienda;
        }

        public async Task DoWorkAsync(int idFiliale, CancellationToken token)
        {
            var sessionContext = this._sessionContextFactory();
            var job = this._jobFactory(sessionContext.DbContext);
            // The ID query is awaited as an argument, so it finishes on the shared DbContext
            // before the job starts.
            await job.DoWorkAsync(
                await GetIdsProntiPerEstrazioneAsync(sessionContext.DbContext, idFiliale, token), 
                token);
            this.LockGuid = sessionContext.DbContext.LockGuid;
        }

        public async Task DoWorkAsync(Guid id, CancellationToken token)
        {
            var sessionContext = this._sessionContextFactory();
            var job = this._jobFactory(sessionContext.DbContext);
            await job.DoWorkAsync(
                GetItems(id),
                token);
            this.LockGuid = sessionContext.DbContext.LockGuid;
        }

        private async Task<List<Guid>> GetIdsProntiPerEstrazioneAsync(DorriNexDbContext dbContext, int idFiliale, CancellationToken token)
        {
            // Zero or less means no branch filter: idFiliale 0 returns every state-1 or state-16
            // document of _idAzienda, while 7 keeps only those whose Oggetto.Sezionale.IDFiliale
            // is 7.
            if (idFiliale > 0)
                return await dbContext.HUB_Documento
                    .Where(x =>
                        (x.IDStatoDocumento == 1 || x.IDStatoDocumento == 16) &&
                        x.IDAzienda == _idAzienda &&
                        x.Oggetto.Sezionale.IDFiliale == idFiliale)
                    .Select(x => x.ID)
                    .ToListAsync(token);
            else
                return await dbContext.HUB_Documento
                    .Where(x =>
                        (x.IDStatoDocumento == 1 || x.IDStatoDocumento == 16) &&
                        x.IDAzienda == _idAzienda)
                    .Select(x => x.ID)
                    .ToListAsync(token);
        }

        private IEnumerable<T> GetItems<T>(T item)
        {
            yield return item;
        }
    }
}
