/*
 * Unlike IEFatturaWebService, DownloadDialectAsync returns no data, leaving
 * DownloadDialectCompleted as this interface's only route for results.
 */
using Lorbemex.OBRAZO.DorriNex.DES.Model;
using System;
using System.Threading.Tasks;

namespace Lorbemex.OBRAZO.DorriNex.DES.ServiziEFattura
{
    public interface IEFatturaDownloader
    {
        event EventHandlerAsync <DownloadDialectCompletedEventArgs  > DownloadDialectCompleted;

        Task <IVersion > ReadActualVersionAsync (SvcIdentità identity);
        Task DownloadDialectAsync(SvcIdentità identity, DateTime? dataRiferimento);
        
    }
}
