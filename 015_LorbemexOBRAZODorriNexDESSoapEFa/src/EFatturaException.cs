using System;

namespace Lorbemex.OBRAZO.DorriNex.DES.SoapEFattura
{
    /// <summary>
    /// Errore restituito dal servizio EFattura, con il codice e il messaggio del fault.
    /// </summary>
    public class EFatturaException : Exception
    {
        public EFatturaException(string code, string message, Exception innerException)
            : base(message, innerException)
        {
            Code = code;
        }

        public string Code { get; private set; }
    }
}
