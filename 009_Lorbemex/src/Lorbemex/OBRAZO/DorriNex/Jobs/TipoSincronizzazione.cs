/*
 * Sync kinds 1 to 5. Cliente and Fornitore are aliases equal to Clienti and Fornitori.
 */
namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    public enum TipoSincronizzazione
    {
        Clienti = 1,
        Fornitori = 2,
        Totale = 3,
        Anagrafica = 4,
        Verifica = 5,
        Cliente = Clienti,
        Fornitore = Fornitori
    }
}
