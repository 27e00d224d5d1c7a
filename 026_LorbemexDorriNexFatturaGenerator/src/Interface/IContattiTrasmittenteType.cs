/*
 * COM contract holding Email and Telefono strings; unlike IContattiType it has no Fax.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [Guid("3DB6F982-6612-4B1C-8BAD-C916FC4066F0")]
    [ComVisible(true)]
    public interface IContattiTrasmittenteType
    {
        string Email { get; set; }

        string Telefono { get; set; }
    }
}
