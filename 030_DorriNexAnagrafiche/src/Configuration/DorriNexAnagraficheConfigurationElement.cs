/*
 * Maps the path attribute of the dorriNexAnagrafiche configuration element to a string property.
 */
using System.Configuration;

namespace DorriNexAnagrafiche.Configuration
{
    public class DorriNexAnagraficheConfigurationElement :
        ConfigurationElement
    {
        [ConfigurationProperty("path")]
        public string Path
        {
            get { return (string) base["path"]; }
            set { base["path"] = value; }
        }
    }
}
