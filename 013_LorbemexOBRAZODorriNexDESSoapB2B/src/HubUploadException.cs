using System;

namespace Lorbemex.OBRAZO.DorriNex.DES.SoapB2BHub
{
    /// <summary>
    /// A failed upload to the hub, with the hub's error code and message.
    /// </summary>
    public class HubUploadException : Exception
    {
        public HubUploadException(string code, string message, Exception innerException) : base(message, innerException)
        {
            Code = code;
        }

        public string Code { get; }
    }
}
