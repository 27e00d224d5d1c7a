using System;

using System.Runtime.InteropServices;
using System.ServiceModel;

namespace Lorbemex.OBRAZO.CalvaRen.CctTransfer
{
    /// <summary>
    /// Defines the <see cref="IUploadResult" />
    /// </summary>
    [GuidAttribute("FC254756-947E-4263-9BC7-D2DC26D71757")]
    public interface IUploadResult
    {
        /// <summary>
        /// Gets the DateChangeStatus
        /// </summary>
        DateTime DateChangeStatus { get; }

        /// <summary>
        /// Gets the DateCreation
        /// </summary>
        DateTime DateCreation { get; }

        /// <summary>
        /// Gets the IdDoc
        /// </summary>
        int IdDoc { get; }

        /// <summary>
        /// Gets the IdPdI
        /// </summary>
        int IdPdI { get; }

        /// <summary>
        /// Gets the IdStatus
        /// </summary>
        int IdStatus { get; }

        /// <summary>
        /// Gets the StatusName
        /// </summary>
        string StatusName { get; }

        /// <summary>
        /// True when the upload returned a fault; FaultCode and FaultMessage then carry its
        /// details.
        /// </summary>
        bool IsFault { get; }

        /// <summary>
        /// The fault code is a string, so compare it as text.
        /// </summary>
        string FaultCode { get; }

        /// <summary>
        /// Readable text describing the fault.
        /// </summary>
        string FaultMessage { get; }
    }
}
