/*
 * Shares a document with a consultant through the hub. DoWorkAsync copies the caller's application
 * name, id and security token into the identity object the hub expects, then awaits ShareFileAsync
 * with the document and consultant hub ids. The constructor reads the ConnectionString setting and
 * keeps the hub and database context factory for the instance's lifetime.
 */
using System;
using System.Threading.Tasks;
using Lorbemex.OBRAZO.DorriNex.DES.Model;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziHub;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.Jobs;
using NLog;

namespace MelnoRa.Service
{
    public class CondividiDocumentoJob : ICondividiDocumentoJob
    {
        private string _connectionString;
        private IDbContextFactory<DorriNexDbContext> _dbContextUow;
        private IHub _hub;

        /// <summary>
        /// The logger is static, so every instance writes to the same class logger.
        /// </summary>
        private static ILogger _logger = LogManager.GetCurrentClassLogger();

        public CondividiDocumentoJob(IDMTSettings settings, IHub hub, IDbContextFactory<DorriNexDbContext> dbContextUow)
        {
            _dbContextUow = dbContextUow;
            _connectionString = settings.GetSetting<string>("ConnectionString");

            _hub = hub;

            _logger.Trace("Istanza creata.");
        }

        public void Dispose()
        {
            _logger.Trace("Dispose");
        }

        public async Task DoWorkAsync(IAuthenticationInfo authInfo, string hubIdDocumento, string hubIdConsulente)
        {
            var identity = new SvcIdentità
            {
                appName = authInfo.AppName,
                Id = authInfo.Id,
                SecurityToken = authInfo.SecurityToken
            };

            // Exceptions from the hub call propagate to the caller, because nothing here catches
            // or logs them.
            await _hub.ShareFileAsync(identity, hubIdDocumento, hubIdConsulente);
        }
    }
}
