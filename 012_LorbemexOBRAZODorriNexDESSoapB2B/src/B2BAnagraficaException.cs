using System;

namespace Lorbemex.OBRAZO.DorriNex.DES.SoapB2BAnagrafica
{
    /// <summary>
    /// Errore restituito dal servizio anagrafica, con il codice e il messaggio del fault.
    /// </summary>
    public class B2BAnagraficaException : Exception
    {
        public B2BAnagraficaException(string code, string message, Exception innerException)
            : base(message, innerException)
        {
            Code = code;
        }

        public string Code { get; private set; }
    }
}
