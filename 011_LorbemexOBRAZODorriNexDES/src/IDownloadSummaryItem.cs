/*
 * Exposes one read-only Error exception for a download summary item.
 */
using System;

namespace Lorbemex.OBRAZO.DorriNex.DES
{
    public interface IDownloadSummaryItem
    {
        Exception Error { get; }
    }
}
