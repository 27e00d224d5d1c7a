/*
 * Typed settings lookup by name, plus an Initialize method taking two strings.
 */
namespace Lorbemex.OBRAZO.DorriNex.Configuration
{
    public interface IDMTSettings
    {
        T GetSetting<T>(string name);

        void Initialize(string nomeGestore, string nomeCompSW);
    }
}
