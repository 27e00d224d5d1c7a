namespace Lorbemex.OBRAZO.Gestori.UISettings
{
    /// <summary>
    /// Un'impostazione utente salvata come testo in una voce delle impostazioni dell'applicazione.
    /// </summary>
    public interface ISetting
    {
        void Load(string settingValue);

        string Save();

        void SetValue(object settingValue);
    }
}
