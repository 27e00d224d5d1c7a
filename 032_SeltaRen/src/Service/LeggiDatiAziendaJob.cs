/*
 * Requests one company's data from the company downloader and relays the downloader's completion
 * callback as LetturaCompleted. DoWorkAsync builds the service identity, writes a single history
 * row naming the company, then awaits the download. The result reaches callers only through the
 * event, which the constructor wired to the downloader instance. Unlike DownloadDialectJob, it
 * writes no closing history row.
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
    public class LeggiDatiAziendaJob : ILeggiDatiAziendaJob, IJob<IAuthenticationInfo, string, DateTime?>
    {
        static NLog.ILogger _logger = LogManager.GetCurrentClassLogger();
        private IAziendaDownloader _aziendaDownloader;
        private IDbContextFactory<DorriNexDbContext> _dbContextUow = null;
        private string _connectionString;

        #region Events
        public event EventHandler<LetturaAziendaCompletedEventArgs> LetturaCompleted;
        #endregion

        #region Constructors
        public LeggiDatiAziendaJob(IDMTSettings settings, IAziendaDownloader aziendaDownloader, IDbContextFactory<DorriNexDbContext> dbContextUow)
        {
            _dbContextUow = dbContextUow;
            _connectionString = settings.GetSetting<string>("ConnectionString");
            
            _aziendaDownloader = aziendaDownloader;
            // Subscribed once per job instance; each completion from this downloader, whoever
            // started it, raises LetturaCompleted.
            _aziendaDownloader.DownloadAziendaCompleted += _aziendaDownloader_DownloadAziendaCompleted;
        }
        #endregion

        #region Public Methods
        public void Dispose()
        {
            _logger.Trace("Dispose");
        }

        public async Task DoWorkAsync(IAuthenticationInfo authInfo, string identificativoAzienda, DateTime? dataUltimaModifica)
        {
            var identity = new SvcIdentità
            {
                appName = authInfo.AppName,
                Id = authInfo.Id,
                SecurityToken = authInfo.SecurityToken
            };

            // The history row is filed as AcquisizioneDocumenti and embeds the identifier in its
            // text; for identifier X it reads "Lettura dati azienda X.".
            await ActivityHistoryManager.CreateRowHistoryAsync(_connectionString, "Azienda", $"Lettura dati azienda {identificativoAzienda}.", TipoHistory.Base, TipoAttivitaPianificata.AcquisizioneDocumenti);
            // dataUltimaModifica goes to the downloader unchanged; a null value is not replaced
            // here.
            await _aziendaDownloader.DownloadAziendaAsync(identity, identificativoAzienda, dataUltimaModifica);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// A company in the args takes precedence over an error. With no company and no error, the
        /// company has not changed and the event carries null. Otherwise the error is passed on.
        /// </summary>
        private Task _aziendaDownloader_DownloadAziendaCompleted(object sender, DownloadAziendaCompletedEventArgs e)
        {
            if (e.Azienda != null)
                OnLetturaCompleted(new LetturaAziendaCompletedEventArgs(e.Azienda));
            else if (e.Azienda == null && e.Error == null)
                OnLetturaCompleted(new LetturaAziendaCompletedEventArgs(e.Azienda)); // L'azienda non è variata
            else
                OnLetturaCompleted(new LetturaAziendaCompletedEventArgs(e.Error));

            return Task.FromResult(true);
        }



        protected virtual void OnLetturaCompleted(LetturaAziendaCompletedEventArgs args)
        {
            LetturaCompleted?.Invoke(this, args);
        }
        #endregion
    }
}
