using System.Configuration;

namespace MelnoRa.Configuration
{
    /// <summary>
    /// Configuration section that also satisfies IConfigurationSectionHandler, so callers can read
    /// settings through the interface.
    /// </summary>
    public class ConfigurationSectionHandler : ConfigurationSection, IConfigurationSectionHandler
    {
        public ConfigurationSectionHandler()
        {
        }

        [ConfigurationProperty("dorriNexPassivo")]
        public DorriNexPassivoConfigurationElement DorriNexPassivo
        {
            // The indexer key must match the attribute name "dorriNexPassivo"; unset, the framework
            // returns a default element.
            get { return (DorriNexPassivoConfigurationElement)this["dorriNexPassivo"]; }
            set { this["dorriNexPassivo"] = value; }
        }
    }
}
