using System.Configuration;

namespace Lorbemex.OBRAZO.Gestori.UISettings
{
    /// <summary>
    /// Legge e scrive le impostazioni utente nelle voci di ApplicationSettings, che va assegnato prima
    /// di ogni chiamata; chi lo assegna ne chiama Save.
    /// </summary>
    public static class UserSettingsManager
    {
        public static ApplicationSettingsBase ApplicationSettings { get; set; }

        /// <summary>
        /// Una voce vuota o illeggibile dà l'impostazione vuota, che non cambia nulla.
        /// </summary>
        public static T GetSetting<T>(string settingName) where T : ISetting, new()
        {
            T setting = new T();
            string valore = ApplicationSettings[settingName] as string;
            if (!string.IsNullOrEmpty(valore))
            {
                try
                {
                    setting.Load(valore);
                }
                catch (System.InvalidOperationException)
                {
                    setting = new T();
                }
            }
            return setting;
        }

        public static void SetSetting<T>(string settingName, object settingValue) where T : ISetting, new()
        {
            T setting = new T();
            setting.SetValue(settingValue);
            ApplicationSettings[settingName] = setting.Save();
        }
    }
}
