/*
 * Exposes one object-typed Item, which COM sees as a VARIANT, plus a string array of text; both
 * are read-write.
 */
using System;
using System.Xml.Serialization;
using Lorbemex.DorriNex.FatturaGenerator.Signature;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("82C181E5-2427-4256-B9DA-950178C9F267")]
    public interface IKeyValueType
    {       
        object Item { get; set; }

        string[] Text { get; set; }
    }
}
