/*
 * Pairs an IVersion with an IDialect in one returned value.
 */
namespace Lorbemex.OBRAZO.DorriNex.DES.ServiziEFattura
{
    public interface IDownloadDialectItem
    {
        IVersion Versione { get;set;}
        IDialect Dialetto { get;set;}
    }
}
