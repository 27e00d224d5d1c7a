using System;
using System.Collections.Generic;

namespace Lorbemex.OBRAZO.DorriNex.DES.Model
{
    /// <summary>
    /// Carries the per-item outcome of a download batch, keyed by item id. An entry whose Error is
    /// null means that item succeeded.
    /// </summary>
    public class DownloadCompletedEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DownloadCompletedEventArgs"/> class.
        /// </summary>
        /// <param name="summary">The summary.</param>
        public DownloadCompletedEventArgs(IReadOnlyDictionary<string, IDownloadSummaryItem> summary)
        {
            Summary = summary;
        }

        /// <summary>
        /// Gets the summary.
        /// </summary>
        /// <value>
        /// The summary.
        /// </value>
        public IReadOnlyDictionary<string, IDownloadSummaryItem> Summary { get; private set; }
    }
}
