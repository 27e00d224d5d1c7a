/*
 * Returns the current IVersion and an IDownloadDialectItem directly as task results; the signature
 * allows a null dataRiferimento.
 */
using Lorbemex.OBRAZO.DorriNex.DES.Model;
using System;
using System.Threading.Tasks;

namespace Lorbemex.OBRAZO.DorriNex.DES.ServiziEFattura
{
    public interface IEFatturaWebService 
    {
        Task <IVersion > ReadActualVersionAsync (SvcIdentità identity);
        Task<IDownloadDialectItem> DownloadDialectAsync(SvcIdentità identity, DateTime? dataRiferimento);
    }
}
