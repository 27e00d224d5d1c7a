/*
 * Exposes a single int property, RiferimentoFase, which crosses COM as a 32-bit signed integer.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("79FB4F4B-E499-4D64-80C0-48DBC8CFFB66")]
    public interface IDatiSALType
    {
        int RiferimentoFase { get; set; }
    }
}
