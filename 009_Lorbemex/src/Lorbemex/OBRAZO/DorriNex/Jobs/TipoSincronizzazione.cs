namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    /// <summary>
    /// Explicit values, which may be stored or compared as ints.
    /// </summary>
    public enum TipoSincronizzazione
    {
        Clienti = 1,
        Fornitori = 2
    }
}
