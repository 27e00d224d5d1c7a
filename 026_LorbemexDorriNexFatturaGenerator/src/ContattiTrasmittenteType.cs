/*
 * Phone and e-mail data for one contact block. Both setters pass their input through
 * Functions.TrimNonAscii. Both getters turn an empty string into null, which keeps that element
 * out of the serialized XML.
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
	Guid("CC19DCDE-7D9D-4BBA-9743-796593921A95"),
	ClassInterface(ClassInterfaceType.None),
	]
	public class ContattiTrasmittenteType : IContattiTrasmittenteType
	{
		#region Private fields
		private string _Telefono;
		private string _Email;
		#endregion
		#region Public properties

		/// <summary>
		/// Declared as normalizedString, while Email carries no DataType.
		/// </summary>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
		public string Telefono
		{
			get { return this._Telefono == String.Empty ? null : this._Telefono; }
			set { _Telefono = Functions.TrimNonAscii(value); }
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
