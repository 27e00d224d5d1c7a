using Lorbemex.UI.Kickstart;
using log4net;
namespace TalviTra
{
    /// <summary>
    /// Implementa la finestra principale dell'applicazione
    /// </summary>
    public partial class MainForm : KickstartMainForm, Scheduler.ISchedulerWindow
    {
        /// <summary>
        /// Logger
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    }
}
