/*
 * Carries one management-data entry: a type code, a text reference, a number and a date. The
 * number and the date live in typed properties that XmlSerializer ignores. They reach the XML
 * through string properties, which turn zero and the default date into null so those elements are
 * left out.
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
	Guid("992177F7-883E-454A-9A30-7787D0D1140F"),
	ClassInterface(ClassInterfaceType.None),
	]
	public class AltriDatiGestionaliType : IAltriDatiGestionaliType
	{
		#region Private fields
		private string _TipoDato;
		private string _RiferimentoTesto;
		#endregion
		#region Public properties
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
		public string TipoDato
		{
			get { return this._TipoDato == String.Empty ? null : this._TipoDato; }
			set { _TipoDato = Functions.TrimNonAscii(value); }
		}
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
		public string RiferimentoTesto
		{
			get { return this._RiferimentoTesto == String.Empty ? null : this._RiferimentoTesto; }
			set { _RiferimentoTesto = Functions.TrimNonAscii(value); }
		}
		[XmlIgnore]
		public Double RiferimentoNumero { get; set; }
		/// <summary>
		/// Written with at least 2 and at most 8 decimals: 3.5 gives "3.50" and 0 gives null, so no
		/// element. On read, text that does not parse becomes 0.
		/// </summary>
		[XmlElement("RiferimentoNumero", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string RiferimentoNumeroString
		{
			get { return EFatturaSchemaExtensions.ToAmount8DecimalType(RiferimentoNumero); }
			set { RiferimentoNumero = EFatturaSchemaExtensions.FromAmountDecimalType(value); }
		}
		[XmlIgnore]
		public DateTime RiferimentoData { get; set; }
		/// <summary>
		/// DateTime.MinValue (year 1) counts as unset and writes no element; any other date is
		/// written as yyyy-MM-dd.
		/// </summary>
		[XmlElement("RiferimentoData", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string RiferimentoDataStr
		{
			get { return EFatturaSchemaExtensions.ToData(RiferimentoData); }
			set { RiferimentoData = EFatturaSchemaExtensions.FromData(value); }
		}
		#endregion
	}
}
