/*
 * Event argument carrying an XML string and an optional exception. Error stays null unless the
 * two-argument constructor sets it.
 */
using System;
using Lorbemex.OBRAZO.DorriNex.Data;

namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    /// <summary>
    /// Per l'invio affidabile dei documenti
    /// </summary>
    public class InviaDocumentiArgs : EventArgs
    {
        public InviaDocumentiArgs(string xml)
        {
            XML = xml;
        }
        public InviaDocumentiArgs(string xml, Exception error) : this(xml)
        {
            Error = error;
        }

        public string XML { get; set; }

        public Exception Error { get; private set; }
    }
}
