/*
 * Registry data for one party: VAT id, name block and tax code. The tax code passes through
 * Functions.TrimNonAscii on set and turns from empty into null on get, so an empty code yields no
 * element.
 */
using System;
using Lorbemex.DorriNex;
using Lorbemex.DorriNex.FatturaGenerator.Interface;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Lorbemex.DorriNex.FatturaGenerator
{
	[
	ComVisible(true),
	Guid("1642254C-6833-46C1-9616-1671F2F003CC"),
	ClassInterface(ClassInterfaceType.None),
	]
	public class DatiAnagraficiCessionarioType: IDatiAnagraficiCessionarioType
	{
		#region Private fields
		private string _CodiceFiscale;
		#endregion
		#region Public properties
		/// <summary>
		/// A null IdFiscaleIVA or Anagrafica writes no element; the same holds for Anagrafica
		/// below.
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
