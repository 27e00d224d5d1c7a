using Lorbemex.OBRAZO.DorriNex;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.Jobs;
using NLog;
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace SeltaRen.Service
{
    internal class ProcessService : IProcessService
    {
        private const string APPLICATION_FILE_NAME = "DorriNexAttivo.exe";

        private Lazy<Configuration.IConfigurationSectionHandler> _configuration;
        private Lazy<IDMTSettings> _settings;
        private AsyncLazy<IDMTEnvironment> _env;
        private AsyncLazy<IAuthenticationInfoProvider> _authInfo;

        public ProcessService(Lazy<IDMTSettings> settings, AsyncLazy<IDMTEnvironment> env, Lazy<Configuration.IConfigurationSectionHandler> configuration, AsyncLazy<IAuthenticationInfoProvider> authInfo)
        {
            _settings = settings;
            _env = env;
            _configuration = configuration;
            _authInfo = authInfo;
        }

        /// <summary>
        /// A null id sends "-p all" to process every pending document; otherwise only that document
        /// is sent.
        /// </summary>
        public async Task StartProcessAsync(Guid? id = null, CancellationToken token = default(CancellationToken))
        {
            // This value is not used later; the arguments read the company ID again.
            var idAzienda = (await _env.Value).Get<Azienda>("AziendaCorrente").IDAnagrafica;

            var auth = (await _authInfo.Value).Info;

            var startInfo = new ProcessStartInfo(GetApplicationFilePath());

            // The debug flag only changes window visibility: a normal console window in debug,
            // hidden and windowless otherwise. The arguments are the same in both branches.
            if (auth.AttivaDebug)
            {
                // Each value is wrapped in double quotes so spaces stay in one argument;
                // EscapeArgument backslash-escapes embedded quotes for the child's command-line
                // parser.
                if (!id.HasValue)
                    startInfo.Arguments = $"-p all -c \"{EscapeArgument(_settings.Value.GetSetting<string>("ConnectionString"))}\" -a \"{(await _env.Value).Get<Azienda>("AziendaCorrente").ID}\" -b -u \"{EscapeArgument(_settings.Value.GetSetting<string>("UserName"))}\"";
                else
                    startInfo.Arguments = $"-p \"{id}\" -c \"{EscapeArgument(_settings.Value.GetSetting<string>("ConnectionString"))}\" -a \"{(await _env.Value).Get<Azienda>("AziendaCorrente").ID}\" -b -u \"{EscapeArgument(_settings.Value.GetSetting<string>("UserName"))}\"";

                startInfo.LoadUserProfile = false;
                // Shell execution must stay off for CreateNoWindow to take effect.
                startInfo.UseShellExecute = false;
                startInfo.WindowStyle = ProcessWindowStyle.Normal;
                startInfo.CreateNoWindow = false;
            }
            else
            {
                if (!id.HasValue)
                    startInfo.Arguments = $"-p all -c \"{EscapeArgument(_settings.Value.GetSetting<string>("ConnectionString"))}\" -a \"{(await _env.Value).Get<Azienda>("AziendaCorrente").ID}\" -b -u \"{EscapeArgument(_settings.Value.GetSetting<string>("UserName"))}\"";
                else
                    startInfo.Arguments = $"-p \"{id}\" -c \"{EscapeArgument(_settings.Value.GetSetting<string>("ConnectionString"))}\" -a \"{(await _env.Value).Get<Azienda>("AziendaCorrente").ID}\" -b -u \"{EscapeArgument(_settings.Value.GetSetting<string>("UserName"))}\"";

                startInfo.LoadUserProfile = false;
                startInfo.UseShellExecute = false;
                startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                startInfo.CreateNoWindow = true;
            }
            token.ThrowIfCancellationRequested();
            _logger.Trace("starting process|{0}", startInfo.FileName);
            Process.Start(startInfo);
        }

        private static string EscapeArgument(string value)
        {
            // Null passes through, so a missing setting becomes an empty quoted argument.
            return value?.Replace("\"", "\\\"");
        }

        private string GetApplicationFilePath()
        {
            string basePath;
            var dorriNexAttivo = _configuration.Value.DorriNexAttivo;
#if DEBUG
            string absolutePath = dorriNexAttivo.AbsolutePathDebug, relativePath = dorriNexAttivo.RelativePathDebug;
#else
            string absolutePath = dorriNexAttivo.AbsolutePath, relativePath = dorriNexAttivo.RelativePath;
#endif

            // An absolute path wins; otherwise the relative path is resolved against the current
            // working directory, which depends on how the UI was started.
            if (!string.IsNullOrWhiteSpace(absolutePath))
            {
                basePath = absolutePath;
            }
            else
            {
                basePath = Path.Combine(Environment.CurrentDirectory, relativePath);
            }

            return Path.Combine(basePath, APPLICATION_FILE_NAME);
        }
        private static ILogger _logger = LogManager.GetCurrentClassLogger();
    }
}
