/*
 * Version codes for XML serialization, where each XmlEnum fixes the text written for its member.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    [GuidAttribute("02569B02-65F9-480D-B7A7-573B90201734")]
    [ComVisible(true)]
    public enum VersioneSchemaType
    {
        /// <summary>
        /// With no explicit values, FPA12 is 0, which makes it the default, and FPR12 is 1, unlike
        /// FormatoTrasmissioneType, where they are 3 and 2.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("FPA12")]
        FPA12,

        [System.Xml.Serialization.XmlEnumAttribute("FPR12")]
        FPR12,
    }
}
