using System;
using System.Collections.Generic;

namespace Lorbemex.OBRAZO.DorriNex.DES.Model
{
    /// <summary>
    /// Carries the per-item outcome of an upload batch, keyed by id. An entry whose Error is null
    /// means that item succeeded, and the dictionary may be empty.
    /// </summary>
    public class UploadCompletedEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UploadCompletedEventArgs"/> class.
        /// </summary>
        /// <param name="summary">The summary.</param>
        public UploadCompletedEventArgs(IReadOnlyDictionary<string, IUploadSummaryItem> summary)
        {
            Summary = summary;
        }

        /// <summary>
        /// Gets the summary.
        /// </summary>
        /// <value>
        /// The summary.
        /// </value>
        public IReadOnlyDictionary<string, IUploadSummaryItem> Summary { get; private set; }
    }
}
