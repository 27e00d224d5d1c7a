using System;

namespace Lorbemex.OBRAZO.DorriNex.DES.Model
{
    /// <summary>
    /// Information about an image upload.
    /// </summary>
    internal class UploadSummaryItem : IUploadSummaryItem
    {
        /// <summary>
        /// The error that occurred.
        /// </summary>
        /// <remarks>
        /// Holds <c>null</c> if no error occurred.
        /// </remarks>
        public Exception Error { get; set; }
    }
}
