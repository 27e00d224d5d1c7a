using System.Configuration;

namespace DorriNexAnagrafiche.Configuration
{
    /// <summary>
    /// Serves both as a .NET configuration section and as the module's own
    /// IConfigurationSectionHandler, so callers depend only on the interface.
    /// </summary>
    public class ConfigurationSectionHandler : ConfigurationSection, IConfigurationSectionHandler
    {
        #region Constructors

        public ConfigurationSectionHandler()
        {
        }

        #endregion

        /// <summary>
        ///     Viene utilizzato per ottenere il DorriNex da utilizzare all'avvio del client TS Hub.
        /// </summary>
        /// <returns>Uno <see cref="DorriNexAnagraficheConfigurationElement" /> con le impostazioni di default</returns>
        [ConfigurationProperty("dorriNexAnagrafiche")]
        public DorriNexAnagraficheConfigurationElement DorriNexAttivo
        {
            // Reads the dorriNexAnagrafiche child element; the name must match the attribute on the
            // property and the element in the configuration file.
            get { return (DorriNexAnagraficheConfigurationElement) base["dorriNexAnagrafiche"]; }
            set { base["dorriNexAnagrafiche"] = value; }
        }
    }
}
