namespace DorriNexCore.Objects
{
    /// <summary>
    /// Canali di invio; il valore è l'ID di HUB_TipoCanale (1 SDI, 2 B2B, 4 PEC).
    /// </summary>
    public enum TipoCanale
    {
        Interop = 1,
        Web_Service = 2,
        PEC = 4
    }
}
