/*
 * Declares hub operations on documents, each taking an SvcIdentità: confirming, downloading,
 * querying, sharing, uploading, accepting, rejecting and archiving, plus four completion events
 * typed with EventHandlerAsync. Several operations come in a Task form and a blocking form that
 * returns a string instead. The interface itself does not tie any method to a given event.
 */
using Lorbemex.OBRAZO.DorriNex.DES.Model;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Lorbemex.OBRAZO.DorriNex.DES.ServiziHub
{
    public interface IHub
    {
        event EventHandlerAsync<DownloadDocumentCompletedEventArgs> DownloadDocumentCompleted;
        event EventHandlerAsync<UploadCompletedEventArgs > UploadCompleted;
        event EventHandlerAsync<UploadDocumentCompletedEventArgs > UploadDocumentCompleted;
        event EventHandlerAsync<UploadCSVCompletedEventArgs> UploadCSVCompleted;

        Task ConfirmDocumentsDownloadedAsync(SvcIdentità identity, IList < System.Guid > hubIds);
        /// <summary>
        /// Blocking counterpart of ConfirmDocumentsDownloadedAsync, returning a string where the
        /// async form returns only a Task.
        /// </summary>
        string ConfirmDocumentsDownloaded(SvcIdentità identity, IList<System.Guid> hubIds);
        Task DownloadDocumentsAsync(SvcIdentità identity, IEnumerable<System.Guid> hubIds, CancellationToken token);

        Task<IQueryResult> QueryAsync(SvcIdentità identity, Filter filter);
        /// <summary>
        /// Overload taking pageNum for paged results; IQueryResult.TotalPages tells how many pages
        /// exist.
        /// </summary>
        Task<IQueryResult> QueryAsync(SvcIdentità identity, Filter filter, int pageNum);
        IQueryResult Query(SvcIdentità identity, Filter filter);

        Task ShareFileAsync(SvcIdentità identity, string hubIdDocumento, string hubIdConsulente);
         
        Task UploadDocumentsAsync(SvcIdentità identity, IEnumerable<System.Guid> ids, CancellationToken token);
        Task UploadFilesAsync(SvcIdentità identity, IList<SvcXMLFile > xmls, CancellationToken token);
        Task UploadFileCSV(SvcIdentità identity, int idFirm, CancellationToken token);

        Task AcceptFilesAsync(SvcIdentità identity, string hubIdDocumento, string reasonAccept);
        string AcceptFiles(SvcIdentità identity, string hubIdDocumento, string reasonAccept);

        Task RejectFilesAsync(SvcIdentità identity, string hubIdDocumento, string reasonReject);

        Task CCTArchiveDocumentAsync(SvcIdentità identity, SvcFlussoPassivoCCT doc);
    }
}
