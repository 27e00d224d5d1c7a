using System.Configuration;

namespace TustenaCRMUI.Properties
{
    /// <summary>
    /// Impostazioni dell'utente: la posizione, le dimensioni e lo skin della finestra principale
    /// (voce "MainForm", scritta e letta da UserSettingsManager).
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string MainForm
        {
            get { return (string)this["MainForm"]; }
            set { this["MainForm"] = value; }
        }
    }
}
