/*
 * Holds an article code as a type plus a value. Both read back as null when empty, so
 * XmlSerializer omits them.
 */
using System;
using Lorbemex.DorriNex.FatturaGenerator.Interface;
using System.Runtime.InteropServices;

namespace Lorbemex.DorriNex.FatturaGenerator
{
	[
	ComVisible(true),
	Guid("A15485E3-7774-473E-8F7F-6D7E68F4193C"),
	ClassInterface(ClassInterfaceType.None),
	]
	public class CodiceArticoloType : ICodiceArticoloType
	{
		#region Private fields
		private string _CodiceTipo;
		private string _CodiceValore;
		#endregion
		#region Public properties
		[System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
		public string CodiceTipo
		{
			get { return this._CodiceTipo == String.Empty ? null : this._CodiceTipo; }
			// Stored exactly as given, without the Functions.TrimNonAscii pass that the value
			// setter applies.
			set { _CodiceTipo = value; }
		}
		[System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
		public string CodiceValore
		{
			get { return this._CodiceValore == String.Empty ? null : this._CodiceValore; }
			set {
				_CodiceValore = Functions.TrimNonAscii(value);
				// Capped at 35 characters after trimming, so a 40-character code keeps only its
				// first 35. This assumes TrimNonAscii returned a non-null string.
				if (_CodiceValore.Length > 35)
					_CodiceValore = _CodiceValore.Substring(0, 35);
			}
		}
		#endregion
	}
}
