/*
 * Exposes one read-only Error exception for an upload summary item.
 */
using System;

namespace Lorbemex.OBRAZO.DorriNex.DES
{
    public interface IUploadSummaryItem
    {
        Exception Error { get; }
    }
}
