using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Lorbemex.OBRAZO.DorriNex.DES.Model;

namespace Lorbemex.OBRAZO.DorriNex.DES.ServiziHub
{
    /// <summary>
    /// Raw service calls that return hub documents directly; IHub wraps them in events.
    /// </summary>
    public interface IHubWebService
    {
        // Call to confirm downloaded documents received from the Hub.
        Task ConfirmDocumentsDownloadedAsync(SvcIdentità identity, IList < System.Guid > ids);
        /// <summary>
        /// Sync variant returning a string result where the async form returns none.
        /// </summary>
        string ConfirmDocumentsDownloaded(SvcIdentità identity, IList<System.Guid> ids);

        Task CCTArchiveDocumentAsync(SvcIdentità identity, SvcFlussoPassivoCCT doc);
        // Call to get documents from the Hub according to a certain filter.        
        Task<IEnumerable<SvcHubDocumento>> DownloadDocumentAsync(SvcIdentità identity, Filter filter);
        // Retrieves a document from the Hub.
        Task<SvcHubDocumento> GetDocumentAsync(SvcIdentità identity, Guid id);
        // Call to retrieve all the documents matching a specific status (read it, unread etc).
        Task<IEnumerable<SvcHubDocumento>> GetDocumentsByStatusAsync(SvcIdentità identity, string status);
        // Call to get documents having their status changed after a certain date.               
        Task<IEnumerable<SvcHubDocumento>> GetDocumentsWithStatusChangedAsync(SvcIdentità identity, DateTime fromDate);
        //Call to query the HUB
        Task<IQueryResult> QueryAsync(SvcIdentità identity, Filter filter, int pageNum);
        /// <summary>
        /// No pageNum, so the page returned is up to the implementation.
        /// </summary>
        IQueryResult Query(SvcIdentità identity, Filter filter);
        //Share a file 
        Task ShareFileAsync(SvcIdentità identity, string hubIdDocumento, string hubIdConsulente);
        // Call to upload a document on the Hub (single 'Documento').
        Task<SvcHubDocumento> UploadDocumentAsync(SvcIdentità identity, SvcHubDocumento document);

        // Call to upload a CSV on the Hub (single 'Documento').
        Task<SvcHubDocumento> UploadCSVAsync(SvcIdentità identity, SvcHubDocumento document); 

        //Call to invoice acceptance
        Task AcceptFilesAsync(SvcIdentità identity, string hubIdDocumento, string reasonAccept);
        /// <summary>
        /// Sync acceptance; the returned string is the only result the caller sees.
        /// </summary>
        string AcceptFiles(SvcIdentità identity, string hubIdDocumento, string reasonAccept);

        //Call to reject invoice files.
        Task RejectFilesAsync(SvcIdentità identity, string hubIdDocumento, string reasonReject);

    }
}
