/*
 * Holds one invoice attachment for XML serialization and COM callers: four text fields plus the
 * raw attachment bytes. Each text setter passes its value through Functions.TrimNonAscii, and each
 * getter returns null for an empty string. XmlSerializer writes no element for a null string, so
 * an empty field disappears from the output.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Lorbemex.DorriNex.FatturaGenerator.Interface;
using System.Runtime.InteropServices;

namespace Lorbemex.DorriNex.FatturaGenerator
{
	/// <summary>
	/// The XmlRoot namespace only applies when this type is serialized as the document root. When
	/// it is nested inside another type, the containing member decides the element's namespace.
	/// </summary>
	[
	ComVisible(true),
	Guid("D729134C-7EFD-4FD6-B649-23584448422D"),
	ClassInterface(ClassInterfaceType.None),
	XmlRoot(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
	public class AllegatiType: IAllegatiType
	{
		#region Private fields
		private string _NomeAttachment;
		private string _AlgoritmoCompressione;
		private string _FormatoAttachment;
		private string _DescrizioneAttachment;
		#endregion
		#region Public properties
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
		public string NomeAttachment
		{
			// Turning empty into null is what drops the element; the other three text properties
			// here repeat the same pattern.
			get { return this._NomeAttachment == String.Empty ? null : _NomeAttachment; }
			set { _NomeAttachment = Functions.TrimNonAscii(value); }
		}
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
		public string AlgoritmoCompressione
		{
			get { return this._AlgoritmoCompressione == String.Empty ? null : this._AlgoritmoCompressione; }
			set { _AlgoritmoCompressione = Functions.TrimNonAscii(value); }
		}
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
		public string FormatoAttachment
		{
			get { return this._FormatoAttachment == String.Empty ? null : this._FormatoAttachment; }
			set { _FormatoAttachment = Functions.TrimNonAscii(value); }
		}
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
		public string DescrizioneAttachment
		{
			get { return this._DescrizioneAttachment == String.Empty ? null : this._DescrizioneAttachment; }
			set { _DescrizioneAttachment = Functions.TrimNonAscii(value); }
		}
		/// <summary>
		/// The bytes are written as base64 text, so a 3-byte attachment becomes 4 characters.
		/// </summary>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "base64Binary")]
		public Byte[] Attachment { get; set; }

		/// <summary>
		/// The object is cast, not converted. A null gives a null array, and any object that is not
		/// a byte array throws InvalidCastException.
		/// </summary>
		public void SetAttachment(object Attachment)
		{
			this.Attachment = (Byte[])Attachment;
		}

		/// <summary>
		/// Hands the current byte array back through the ref object, so a COM caller receives it as
		/// a variant.
		/// </summary>
		public void GetAttachment(ref object Attachment)
		{
			Attachment = this.Attachment;
		}

		#endregion
	}
}
