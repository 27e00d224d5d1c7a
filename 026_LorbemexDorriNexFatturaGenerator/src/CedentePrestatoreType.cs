/*
 * Groups the nested blocks of one party: registry data, a main address, an optional second
 * address, a REA registration, contacts and an administration reference. Each block is written as
 * an unqualified child element. Any block left null produces no element.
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
	Guid("1085E2AD-7EBC-4B43-8E10-7E50BE82C967"),
	ClassInterface(ClassInterfaceType.None),
	]
	public class CedentePrestatoreType: ICedentePrestatoreType
	{
		#region Private fields
		/// <summary>
		/// Backing store for the only text property, so it can pass through Functions.TrimNonAscii
		/// on set.
		/// </summary>
		private string _RiferimentoAmministrazione;
		#endregion

		#region Public properties
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public DatiAnagraficiCedenteType DatiAnagrafici { get; set; }
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public IndirizzoType Sede { get; set; }
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public IndirizzoType StabileOrganizzazione { get; set; }
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public IscrizioneREAType IscrizioneREA { get; set; }
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ContattiType Contatti { get; set; }
		/// <summary>
		/// An empty string reads back as null, so setting "" removes this element from the XML.
		/// </summary>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string RiferimentoAmministrazione
		{
			get { return this._RiferimentoAmministrazione == String.Empty ? null : this._RiferimentoAmministrazione; }
			set { _RiferimentoAmministrazione = Functions.TrimNonAscii(value); }
		}

		#endregion
	}
}
