namespace Lorbemex.OBRAZO.Gestori.UISettings
{
    /// <summary>
    /// Finestra principale di un gestore: oltre a posizione e dimensioni, ne viene salvato lo skin.
    /// </summary>
    public interface IMainForm
    {
        string SkinName { get; set; }
    }
}
