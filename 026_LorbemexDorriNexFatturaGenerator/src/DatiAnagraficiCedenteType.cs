/*
 * Registry data for one party: VAT id, tax code, name block, professional register details,
 * register date and tax regime. Text fields pass through Functions.TrimNonAscii and read as null
 * when empty. The date and the regime each have a typed property plus a string view. Only the
 * date's string view is serialized; the regime's string view is ignored by XmlSerializer and
 * serves callers that handle the regime as text.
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
	Guid("E3ADC73C-654A-4E39-B830-34C5B44CA186"),
	ClassInterface(ClassInterfaceType.None),
	]
	public class DatiAnagraficiCedenteType: IDatiAnagraficiCedenteType
	{
		#region Private fields
		private string _CodiceFiscale;
		private string _AlboProfessionale;
		private string _ProvinciaAlbo;
		private string _NumeroIscrizioneAlbo;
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
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
		public string AlboProfessionale
		{
			get { return this._AlboProfessionale == String.Empty ? null : this._AlboProfessionale; }
			set { _AlboProfessionale = Functions.TrimNonAscii(value); }
		}
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
		public string ProvinciaAlbo
		{
			get { return this._ProvinciaAlbo == String.Empty ? null : this._ProvinciaAlbo; }
			set { _ProvinciaAlbo = Functions.TrimNonAscii(value); }
		}
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
		public string NumeroIscrizioneAlbo
		{
			get { return this._NumeroIscrizioneAlbo == String.Empty ? null : this._NumeroIscrizioneAlbo; }
			set { _NumeroIscrizioneAlbo = Functions.TrimNonAscii(value); }
		}
		[XmlIgnore]
		public DateTime DataIscrizioneAlbo { get; set; }
		/// <summary>
		/// The default date (year 1) writes no element. On read, FromData turns a missing value
		/// into DateTime.MinValue, which round-trips back to no element.
		/// </summary>
		[XmlElement("DataIscrizioneAlbo", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string DataIscrizioneAlboStr
		{
			get { return EFatturaSchemaExtensions.ToData(DataIscrizioneAlbo); }
			set { DataIscrizioneAlbo = EFatturaSchemaExtensions.FromData(value); }
		}
		/// <summary>
		/// A non-nullable enum, so XmlSerializer always writes it, even when it is left at its
		/// default value.
		/// </summary>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public RegimeFiscaleType RegimeFiscale { get; set; }
		/// <summary>
		/// Enum.Parse here is case-sensitive. An unknown or differently cased name throws
		/// ArgumentException, and null throws ArgumentNullException.
		/// </summary>
		[XmlIgnore]
		public string RegimeFiscaleStr
		{
			get { return this.RegimeFiscale.ToString(); }
			set { this.RegimeFiscale = (RegimeFiscaleType)Enum.Parse(typeof(RegimeFiscaleType), value); }
		}
		#endregion
	}
}
