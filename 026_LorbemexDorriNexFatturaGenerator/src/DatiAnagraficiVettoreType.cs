/*
 * Registry data for one party: VAT id, tax code, name block and a licence number. Both text fields
 * go through Functions.TrimNonAscii on set and read as null when empty, so XmlSerializer skips
 * them.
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
	Guid("E6C9F7EB-F634-40FA-97CD-E4BAC83AAB7A"),
	ClassInterface(ClassInterfaceType.None),
	]
	public class DatiAnagraficiVettoreType: IDatiAnagraficiVettoreType
	{
		#region Private fields
		private string _CodiceFiscale;
		private string _NumeroLicenzaGuida;
		#endregion
		#region Public properties
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public IdFiscaleType IdFiscaleIVA { get; set; }
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string CodiceFiscale
		{
			get { return this._CodiceFiscale == String.Empty ? null : this._CodiceFiscale; }
			set { _CodiceFiscale = Functions.TrimNonAscii(value); }
		}
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public AnagraficaType Anagrafica { get; set; }
		/// <summary>
		/// Unlike CodiceFiscale, this one is declared as normalizedString; an empty value still
		/// writes no element.
		/// </summary>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
		public string NumeroLicenzaGuida
		{
			get { return this._NumeroLicenzaGuida == String.Empty ? null : this._NumeroLicenzaGuida; }
			set { _NumeroLicenzaGuida = Functions.TrimNonAscii(value); }
		}
		#endregion
	}
}
