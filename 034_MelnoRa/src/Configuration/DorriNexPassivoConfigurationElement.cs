/*
 * Binds the "path" attribute of the section's "dorriNexPassivo" element to a string property.
 */
using System.Configuration;

namespace MelnoRa.Configuration
{
    public class DorriNexPassivoConfigurationElement : ConfigurationElement
    {
        [ConfigurationProperty("path")]
        public string Path
        {
            get { return (string)this["path"]; }
            set { this["path"] = value; }
        }
    }
}
