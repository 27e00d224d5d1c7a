/*
 * Gives read-only access to the configured DorriNexAttivo element, typed as the element class.
 */
namespace SeltaRen.Configuration
{
    public interface IConfigurationSectionHandler
    {
        DorriNexAttivoConfigurationElement DorriNexAttivo { get; }
    }
}
