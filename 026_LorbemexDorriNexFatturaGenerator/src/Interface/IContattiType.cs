/*
 * COM contract holding Email, Fax and Telefono as plain strings, so this contract enforces no
 * format.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Lorbemex.DorriNex.FatturaGenerator;

namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [Guid("CE67E31B-2506-46CB-A15A-BF60AFCCCEA5")]
    [ComVisible(true)]
    public interface IContattiType
    {
        string Email { get; set; }

        string Fax { get; set; }

        string Telefono { get; set; }
    }
}
