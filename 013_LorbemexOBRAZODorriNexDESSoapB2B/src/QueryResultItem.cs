using Lorbemex.OBRAZO.DorriNex.DES.Model;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziHub;
using System;

namespace Lorbemex.OBRAZO.DorriNex.DES.SoapB2BHub
{
    /// <summary>
    /// One document of a hub query page.
    /// </summary>
    public class QueryResultItem : IQueryResultItem
    {
        public string FileAnnotations { get; set; }
        public DateTime? FileDate { get; set; }
        public string FileExtension { get; set; }
        public string FileId { get; set; }
        public string FileName { get; set; }
        public long FileSize { get; set; }
        public string FlowRoute { get; set; }
        public string FlowType { get; set; }
        public Guid HubId { get; set; }
        public string Recipient { get; set; }
        public string Sender { get; set; }
        public string SenderName { get; set; }
        public SvcHubStatus HubStatus { get; set; }
        public DateTime StatusTimestamp { get; set; }
        public string Transmitter { get; set; }
    }
}
