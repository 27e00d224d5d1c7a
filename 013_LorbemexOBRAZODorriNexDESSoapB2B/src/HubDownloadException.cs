using System;

namespace Lorbemex.OBRAZO.DorriNex.DES.SoapB2BHub
{
    /// <summary>
    /// A failed download or query from the hub, with the hub's error code and message.
    /// </summary>
    public class HubDownloadException : Exception
    {
        public HubDownloadException(string code, string message, Exception innerException) : base(message, innerException)
        {
            Code = code;
        }

        public string Code { get; }
    }
}
