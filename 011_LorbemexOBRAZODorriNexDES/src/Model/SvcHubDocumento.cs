/*
 * Two mutable data holders for files exchanged with the hub, with no logic of their own.
 * SvcXMLFile is the lighter record: name, content bytes, parties and one SvcHubStatus.
 * SvcHubDocumento adds an attachment, a CCT status, external status fields, a remote name and
 * date, and a flow route and type. The upload event args carry a SvcHubDocumento, and their error
 * constructors leave it null.
 */
using System;

namespace Lorbemex.OBRAZO.DorriNex.DES.Model
{
    /// <summary>
    /// Rappresentazione di un file XML dell'hub.
    /// </summary>
    public class SvcXMLFile
    {
        #region Prorpietà pubbliche
        public string FileName { get; set; }
        public string Firm { get; set; }
        /// <summary>
        /// Setting FileData stores the array reference itself, so later changes to the caller's
        /// array show through here.
        /// </summary>
        public byte[] FileData { get; set; }
        public DateTime FileDate { get; set; }
        public string FileId { get; set; }
        /// <summary>
        /// Nullable, so null means no hub id was set; the same holds for HubId in SvcHubDocumento.
        /// </summary>
        public Guid? HubId { get; set; }
        public DateTime? ReceiptDate { get; set; }
        public string Recipient { get; set; }
        public string Sender { get; set; }
        public SvcHubStatus HubStatus { get; set; }
        public string StatusDescription { get; set; }
        public DateTime StatusTimestamp { get; set; }
        public string Transmitter { get; set; }
        #endregion Proprietà pubbliche
    }

    /// <summary>
    /// Rappresentazione del documento dell'hub.
    /// </summary>
    public class SvcHubDocumento
    {
        #region Proprietà pubbliche
        public Guid Id { get; set; }
        public byte[] Attachment { get; set; }
        public string AttachmentName { get; set; }
        public int CCT { get; set; }
        public SvcHubStatus CCTStatus { get; set; }
        public string EmailSubject { get; set; }
        public string ExtStatusDescription { get; set; }
        public string ExtStatusId { get; set; }
        public string ExtStatusName { get; set; }
        public string ExtStatusSource { get; set; }
        public DateTime ExtStatusTimestamp { get; set; }
        /// <summary>
        /// A separate flag set by the caller; nothing in this class ties it to ExtStatusTimestamp,
        /// and FileDateSpecified likewise stands apart from FileDate.
        /// </summary>
        public bool ExtStatusTimestampSpecified { get; set; }
        public string FileAnnotations { get; set; }
        public byte[] FileData { get; set; }
        public DateTime FileDate { get; set; }
        public DateTime FileDateRemote { get; set; }
        public bool FileDateSpecified { get; set; }
        public string FileExtension { get; set; }
        public string FileId { get; set; }
        public string FileName { get; set; }
        public string FileNameRemote { get; set; }
        public string FlowRoute { get; set; }
        public string FlowType { get; set; }
        public Guid? HubId { get; set; }
        public DateTime? ReceiptDate { get; set; }
        public string Recipient { get; set; }
        public string Sender { get; set; }
        public string SenderName { get; set; }
        public SvcHubStatus HubStatus { get; set; }
        public string StatusDescription { get; set; }
        public DateTime StatusTimestamp { get; set; }
        public string Transmitter { get; set; }
        #endregion Proprietà pubbliche
    }
}
