namespace Lorbemex.OBRAZO.DorriNex.DES.ServiziHub
{
    /// <summary>
    /// Criteria for hub queries and downloads. A property left null applies no restriction.
    /// </summary>
    public class Filter
    {
        /// <summary>
        /// The browsing ID, the default value is null, i.e. no filter.
        /// </summary>
        public string BatchId { get; set; }

        public string FlowType { get; set; }

        /// <summary>
        /// The file ID. The default value is null, i.e. no filter.
        /// </summary>
        public string FileId { get; set; }

        /// <summary>
        /// The HUB ID. The default value is null, i.e. no filter.
        /// </summary>
        public string HubId { get; set; }
        
        public string PackageId { get; set; }

        /// <summary>
        /// The codes of recipients, e.g. c.fiscal for companies and t.fiscal for professional individuals. The default value is null, i.e. no filter.
        /// </summary>
        public string[] RecipientIds { get; set; }

        /// <summary>
        /// Sender code, c.fiscal for companies and t.fiscal for professional individuals. The default value is null, i.e. no filter.
        /// </summary>
        public string[] SenderIds { get; set; }

        /// <summary>
        /// The document status, readable from the console. The default value is null, i.e. no filter.
        /// </summary>
        public string StatusName { get; set; }

        public string TransmitterId { get; set; }

    }
}
