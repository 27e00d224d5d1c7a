/*
 * One COM-visible class holds transmission data for XmlSerializer. It has nested IdFiscaleType and
 * ContattiTrasmittenteType objects, three text values, and one enum exposed through a string
 * property. Text passes through Functions.TrimNonAscii on assignment, and an empty result reads
 * back as null, so its element is left out. The enum's Null member likewise produces no element.
 */
using Lorbemex.DorriNex.FatturaGenerator.Interface;
using System;
using System.Runtime.InteropServices;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    [Guid("3F9E831F-F76B-4DE5-86A5-3BA7A79914CA")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class DatiTrasmissioneType : IDatiTrasmissioneType
    {
        #region Private fields
        /// <summary>
        /// These fields hold text as returned by TrimNonAscii. Nothing in this class checks its
        /// length or content.
        /// </summary>
        private string _ProgressivoInvio;
        private string _CodiceDestinatario;
        private string _PECDestinatario;
        #endregion

        /// <summary>
        /// A null reference here makes XmlSerializer omit the nested element.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public IdFiscaleType IdTrasmittente { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string ProgressivoInvio
        {
            get { return _ProgressivoInvio == string.Empty ? null : _ProgressivoInvio; }
            set { _ProgressivoInvio = Functions.TrimNonAscii(value); }
        }

        [XmlIgnore]
        public FormatoTrasmissioneType FormatoTrasmissione { get; set; }

        [XmlElement("FormatoTrasmissione", Form = XmlSchemaForm.Unqualified)]
        public string FormatoTrasmissioneStr
        {
            // Null writes nothing and empty input reads back as Null. Any other text must exactly
            // match a member name, or Enum.Parse throws ArgumentException.
            get { return FormatoTrasmissione == FormatoTrasmissioneType.Null ? null : FormatoTrasmissione.ToString(); }
            set { if (!string.IsNullOrEmpty(value)) FormatoTrasmissione = (FormatoTrasmissioneType)Enum.Parse(typeof(FormatoTrasmissioneType), value); else FormatoTrasmissione = FormatoTrasmissioneType.Null; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string CodiceDestinatario
        {
            get { return _CodiceDestinatario == string.Empty ? null : _CodiceDestinatario; }
            set { _CodiceDestinatario = Functions.TrimNonAscii(value); }
        }

        /// <summary>
        /// Nested object; leaving it null means no element is written.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public ContattiTrasmittenteType ContattiTrasmittente { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string PECDestinatario
        {
            get { return _PECDestinatario == string.Empty ? null : _PECDestinatario; }
            set { _PECDestinatario = Functions.TrimNonAscii(value); }
        }
    }
}
