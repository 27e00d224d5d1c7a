/*
 * Models a name block whose parts are a choice among Cognome, Denominazione and Nome elements.
 * Items holds the values, and ItemsElementName holds, at the same index, the element each value is
 * written as. The two arrays are set together, either directly from .NET or through the
 * object-typed Set/Get methods used by COM callers.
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
	Guid("62818687-2470-47E5-BB13-0E8CB7AB55AC"),
	ClassInterface(ClassInterfaceType.None),
	]
	public class AnagraficaType: IAnagraficaType
	{
		#region Private fields
		private string _Titolo;
		private string _CodEORI;
		#endregion
		#region Public properties
		/// <summary>
		/// Example: Items {"a","b"} with ItemsElementName {Cognome, Nome} yields
		/// &lt;Cognome&gt;a&lt;/Cognome&gt;&lt;Nome&gt;b&lt;/Nome&gt;. The two arrays must line up
		/// index by index.
		/// </summary>
		[XmlElement("Cognome", typeof(String), Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
		[XmlElement("Denominazione", typeof(String), Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
		[XmlElement("Nome", typeof(String), Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
		[XmlChoiceIdentifier("ItemsElementName")]
		public String[] Items { get; set; }

		/// <summary>
		/// Never written itself; XmlSerializer only reads it to choose the element name for each
		/// entry of Items.
		/// </summary>
		[XmlElement("ItemsElementName"), XmlIgnore]
		public ItemsChoiceType[] ItemsElementName { get; set; }

		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
		public string Titolo
		{
			get { return this._Titolo == String.Empty ? null : this._Titolo; }
			set { _Titolo = Functions.TrimNonAscii(value); }
		}
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string CodEORI
		{
			get { return this._CodEORI == String.Empty ? null : this._CodEORI; }
			set { _CodEORI = Functions.TrimNonAscii(value); }
		}

		/// <summary>
		/// Uses as, so an object that is not a string array silently leaves Items null instead of
		/// throwing.
		/// </summary>
		public void SetItems(object items)
		{
			Items = items as string[];
		}

		public void GetItems(ref object items)
		{
			items = Items;
		}

		public void SetItemsElementName(object ItemsElementName)
		{
			this.ItemsElementName = ItemsElementName as ItemsChoiceType[];
		}

		public void GetItemsElementName(ref object ItemsElementName)
		{
			ItemsElementName = this.ItemsElementName;
		}

		#endregion
	}
}
