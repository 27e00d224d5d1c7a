 using System.Configuration;
 using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
 

namespace MelnoRa.Configuration
{
    public interface IConfigurationSectionHandler
    {
        /// <summary>
        /// Read-only view of the "dorriNexPassivo" element of the configuration section.
        /// </summary>
        DorriNexPassivoConfigurationElement DorriNexPassivo { get; }
    }
}
