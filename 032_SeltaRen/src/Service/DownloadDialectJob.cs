/*
 * Starts a dialect download for the authenticated caller and turns the downloader's completion
 * callback into this job's DownloadDialectCompleted event. The constructor subscribes once to the
 * downloader instance's event, so every download that instance reports is relayed here, including
 * ones started elsewhere. DoWorkAsync places the download call between a start and an end
 * activity-history row.
 */
using Lorbemex.OBRAZO.ActivityHistory;
using Lorbemex.OBRAZO.ActivityHistory.Model;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.DES;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziEFattura;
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
    public class DownloadDialectJob : IDownloadDialectJob, IJob<IAuthenticationInfo, DateTime?>
    {
        static NLog.ILogger _logger = LogManager.GetCurrentClassLogger();
        private IEFatturaDownloader _eFatturaDownloader;
        private string _connectionString;

        #region Events
        public event EventHandler<DialectDownloadedEventArgs> DownloadDialectCompleted;
        #endregion

        #region Constructors
        public DownloadDialectJob(IDMTSettings settings, IEFatturaDownloader eFatturaDownloader)
        {
            _eFatturaDownloader = eFatturaDownloader;
            _connectionString = settings.GetSetting<string>("ConnectionString");
            _eFatturaDownloader.DownloadDialectCompleted += _eFatturaDownloader_DownloadDialectCompleted;
        }

        /// <summary>
        /// Maps three outcomes. A dialect wins even if an error is also set. With no dialect and no
        /// error, no data was available and the event carries a null dialect. Otherwise the error
        /// is forwarded. Returns a completed task because nothing here is awaited.
        /// </summary>
        private Task _eFatturaDownloader_DownloadDialectCompleted(object sender, DownloadDialectCompletedEventArgs e)
        {
            if (e.Dialetto != null)
                OnDownloadDialectCompleted(new DialectDownloadedEventArgs(e.Dialetto));
            else if (e.Dialetto == null && e.Error == null)
                OnDownloadDialectCompleted(new DialectDownloadedEventArgs(e.Dialetto)); // Nessun dato a disposizione
            else
                OnDownloadDialectCompleted(new DialectDownloadedEventArgs(e.Error));

            return Task.FromResult(true);
        }



        protected virtual void OnDownloadDialectCompleted(DialectDownloadedEventArgs args)
        {
            DownloadDialectCompleted?.Invoke(this, args);
        }

        #endregion

        #region Public Methods
        public async Task DoWorkAsync(IAuthenticationInfo authInfo, DateTime? dataRiferimento)
        {
            // The service identity is rebuilt from authInfo on every call; nothing is cached
            // between runs.
            var identity = new SvcIdentità
            {
                appName = authInfo.AppName,
                Id = authInfo.Id,
                SecurityToken = authInfo.SecurityToken
            };

            // Both history rows are filed under AcquisizioneDocumenti with category Dialetto; if
            // the download throws, the end row is not written.
            await ActivityHistoryManager.CreateRowHistoryAsync(_connectionString, "Dialetto", "Download dialetto iniziato.", TipoHistory.Base, TipoAttivitaPianificata.AcquisizioneDocumenti);
            // A null dataRiferimento is passed to the downloader unchanged.
            await _eFatturaDownloader.DownloadDialectAsync(identity, dataRiferimento);
            await ActivityHistoryManager.CreateRowHistoryAsync(_connectionString, "Dialetto", "Download dialetto concluso.", TipoHistory.Base, TipoAttivitaPianificata.AcquisizioneDocumenti);


        }

        #endregion
    }
}
