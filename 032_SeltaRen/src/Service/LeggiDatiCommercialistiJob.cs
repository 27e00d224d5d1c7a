/*
 * Reads the accountant data linked to a company and reports it through LetturaCompleted. Unlike
 * LeggiDatiAziendaJob, it subscribes to no downloader event: DoWorkAsync awaits
 * DownLoadCommercialistiAsync directly and writes start and end history rows under
 * DownloadDatiCommercialista. It then raises the event itself from the returned result, on the
 * caller's await path after the end row.
 */
using Lorbemex.OBRAZO.ActivityHistory;
using Lorbemex.OBRAZO.ActivityHistory.Model;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.DES;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica;
using Lorbemex.OBRAZO.DorriNex.DES.Model;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.Jobs;
using NLog;
using System;
using System.Data.Entity;
using System.Threading.Tasks;
using SeltaRen.Event;

namespace SeltaRen.Service
{
    public class LeggiDatiCommercialistiJob : ILeggiDatiCommercialistiJob, IJob<IAuthenticationInfo, string>
    {
        static NLog.ILogger _logger = LogManager.GetCurrentClassLogger();
        private IAziendaDownloader _aziendaDownloader;
        private IDbContextFactory<DorriNexDbContext> _dbContextUow = null;
        private string _connectionString;

        #region Events
        public event EventHandler<LetturaCommercialistiCompletedEventArgs> LetturaCompleted;
        #endregion

        #region Constructors
        public LeggiDatiCommercialistiJob(IDMTSettings settings, IAziendaDownloader aziendaDownloader, IDbContextFactory<DorriNexDbContext> dbContextUow)
        {
            _dbContextUow = dbContextUow;
            _connectionString = settings.GetSetting<string>("ConnectionString");
            
            _aziendaDownloader = aziendaDownloader;
        }
        #endregion

        #region Public Methods
        public void Dispose()
        {
            _logger.Trace("Dispose");
        }

        public async Task DoWorkAsync(IAuthenticationInfo authInfo, string identificativoAzienda)
        {
            var identity = new SvcIdentità
            {
                appName = authInfo.AppName,
                Id = authInfo.Id,
                SecurityToken = authInfo.SecurityToken
            };

            await ActivityHistoryManager.CreateRowHistoryAsync(_connectionString, "Azienda", $"Lettura dati commercialista iniziata.", TipoHistory.Base, TipoAttivitaPianificata.DownloadDatiCommercialista);
            // If the download throws, no end row is written and LetturaCompleted is not raised.
            IAziendeResult result = await _aziendaDownloader.DownLoadCommercialistiAsync(identity, identificativoAzienda);
            await ActivityHistoryManager.CreateRowHistoryAsync(_connectionString, "Azienda", $"Lettura dati commercialista conclusa.", TipoHistory.Base, TipoAttivitaPianificata.DownloadDatiCommercialista);

            // Only the first company is forwarded. With NumeroTotaleAziende 3, the event carries
            // Aziende[0] and the other two are not passed on; with 0 it carries empty args.
            if (result.NumeroTotaleAziende > 0)
                OnLetturaCompleted(new LetturaCommercialistiCompletedEventArgs(result.Aziende[0]));
            else
                OnLetturaCompleted(new LetturaCommercialistiCompletedEventArgs());


        }
        #endregion

        #region Private Methods

        protected virtual void OnLetturaCompleted(LetturaCommercialistiCompletedEventArgs args)
        {
            // Null-conditional raise, so a run with no subscribers completes without error.
            LetturaCompleted?.Invoke(this, args);
        }
        #endregion
    }
}
