/*
 * Phone, fax and e-mail data for one contact block. Each setter passes its value through
 * Functions.TrimNonAscii, and each getter maps an empty string to null. Clearing a field with ""
 * therefore removes its element from the XML rather than writing an empty one.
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
	Guid("9B5D0B26-C722-4AA3-BF1C-1AC355806516"),
	ClassInterface(ClassInterfaceType.None),
	]
	public class ContattiType : IContattiType
	{
		#region Private fields
		private string _Telefono;
		private string _Fax;
		private string _Email;
		#endregion
		#region Public properties

		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
		public string Telefono
		{
			get { return this._Telefono == String.Empty ? null : this._Telefono; }
			set { _Telefono = Functions.TrimNonAscii(value); }
		}
		/// <summary>
		/// Fax follows the same trim-on-set and empty-to-null rule as Telefono.
		/// </summary>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
		public string Fax
		{
			get { return this._Fax == String.Empty ? null : this._Fax; }
			set { _Fax = Functions.TrimNonAscii(value); }
		}
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Email
		{
			get { return this._Email == String.Empty ? null : this._Email; }
			set { _Email = Functions.TrimNonAscii(value); }
		}
		#endregion
	}
}
