/*
 * Eight element kinds, numbered 0 (Item) to 7 (X509Data). XmlEnum gives Item the serialized text
 * ##any:, while the rest serialize by member name.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Signature
{
    [ComVisible(true)]
    [Guid("8D5E61F6-96BB-4F96-AC3A-9B4A1A65E1D7")]
    public enum ItemsChoiceType2
    {
        [XmlEnum("##any:")]
        Item,

        KeyName,

        KeyValue,

        MgmtData,

        PGPData,

        RetrievalMethod,

        SPKIData,

        X509Data,
    }
}
