/*
 * Pairs a party's registry data with its address for serialization. Both are plain object
 * references, and either one left null is left out of the XML.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Lorbemex.DorriNex.FatturaGenerator.Interface;
using System.Runtime.InteropServices;

namespace Lorbemex.DorriNex.FatturaGenerator
{
	[
	ComVisible(true),
	Guid("D5D23876-AAFE-48E1-9EC9-84AF93964226"),
	ClassInterface(ClassInterfaceType.None),
	]
	public class CessionarioCommittenteType: ICessionarioCommittenteType
	{
		#region Public properties
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public DatiAnagraficiCessionarioType DatiAnagrafici { get; set; }
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public IndirizzoType Sede { get; set; }
		#endregion
	}
}
