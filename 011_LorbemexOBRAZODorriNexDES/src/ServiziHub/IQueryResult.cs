/*
 * Exposes query results through get-only members: Documents is a read-only collection of
 * IQueryResultItem, while TotalPages and TotalElements are separate values not derived from it.
 */
using System;
using System.Collections.ObjectModel;

namespace Lorbemex.OBRAZO.DorriNex.DES.ServiziHub
{
    public interface IQueryResult
    {
        ReadOnlyCollection<IQueryResultItem> Documents { get; }
        int TotalPages { get; }
        long TotalElements { get; }
    }

    public interface IQueryResultItem
    {
        string FileAnnotations { get; }
        /// <summary>
        /// Nullable, unlike StatusTimestamp, so callers must check HasValue before use.
        /// </summary>
        DateTime? FileDate { get; }
        string FileExtension { get; }
        string FileId { get; }
        string FileName { get; }
        long FileSize { get; }
        string FlowRoute { get; }
        string FlowType { get; }
        Guid HubId { get; }
        string Recipient { get; }
        string Sender { get; }
        string SenderName { get; }
        Model.SvcHubStatus HubStatus { get; }
        DateTime StatusTimestamp { get; }
        string Transmitter { get; }
    }
}
