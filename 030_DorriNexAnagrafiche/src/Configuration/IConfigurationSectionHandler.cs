/*
 * Contract that exposes the dorriNexAnagrafiche element read from the configuration section.
 */
namespace DorriNexAnagrafiche.Configuration
{
    public interface IConfigurationSectionHandler
    {
        #region Properties

        DorriNexAnagraficheConfigurationElement DorriNexAttivo { get; }

        #endregion
    }
}
