/*
 * Exposes one configuration element, read and written through the base ConfigurationSection
 * indexer under the key "dorriNexAttivo", which has to match the name in the ConfigurationProperty
 * attribute.
 */
using System.Configuration;

namespace SeltaRen.Configuration
{
	/// <summary>
	/// Configuration section that exposes the dorriNexAttivo element.
	/// </summary>
	public class ConfigurationSectionHandler : ConfigurationSection, IConfigurationSectionHandler
	{
		public ConfigurationSectionHandler()
		{			
		}

		[ConfigurationProperty("dorriNexAttivo")]
		public DorriNexAttivoConfigurationElement DorriNexAttivo
		{
			get { return (DorriNexAttivoConfigurationElement) this["dorriNexAttivo"]; }
			set { this["dorriNexAttivo"] = value; }
		}
	}
}
