/*
 * Element choices for XML serialization; IncludeInSchema=false keeps the enum out of generated
 * schemas, and each XmlEnum sets the name its member maps to.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    [GuidAttribute("7D4CFAC9-04B1-4587-88A2-B23CC9EB21F2")]
    [ComVisible(true)]
    public enum ItemsChoiceType
	{
        /// <summary>
        /// With no explicit values, Cognome is 0, Denominazione 1 and Nome 2.
        /// </summary>
        [XmlEnum(":Cognome")]
        Cognome,
        [XmlEnum(":Denominazione")]
        Denominazione,
        [XmlEnum(":Nome")]
        Nome,
    }
}
