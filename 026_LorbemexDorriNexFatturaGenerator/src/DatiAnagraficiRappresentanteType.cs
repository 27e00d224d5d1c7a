/*
 * Registry data for one party: VAT id, tax code and name block. The tax code is trimmed through
 * Functions.TrimNonAscii when set and read back as null when empty. That way an empty code leaves
 * no element in the XML.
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
	Guid("AF37D189-128F-417F-814F-368E03786187"),
	ClassInterface(ClassInterfaceType.None),
	]
	public class DatiAnagraficiRappresentanteType: IDatiAnagraficiRappresentanteType
	{
		#region Private fields
		private string _CodiceFiscale;
		#endregion
		#region Public properties
		/// <summary>
		/// Left null, this block and Anagrafica are simply omitted from the output.
		/// </summary>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public IdFiscaleType IdFiscaleIVA { get; set; }
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
		public string CodiceFiscale
		{
			get { return this._CodiceFiscale == String.Empty ? null : this._CodiceFiscale; }
			set { _CodiceFiscale = Functions.TrimNonAscii(value); }
		}
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public AnagraficaType Anagrafica { get; set; }
		#endregion
	}
}
