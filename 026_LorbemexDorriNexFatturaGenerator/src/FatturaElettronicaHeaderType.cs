/*
 * Holds the invoice header as nested objects for transmission data, seller, tax representative,
 * buyer and third party or issuer, each written as an unqualified child element. The issuer kind
 * is kept as an enum and serialized only through SoggettoEmittenteStr. That property omits the
 * element for Default and parses the member name back on read.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    /// <summary>
    /// The Guid is the CLSID for COM clients. With ClassInterfaceType.None they reach members only
    /// through IFatturaElettronicaHeaderType.
    /// </summary>
    [ComVisible(true), Guid("D02C988A-0938-4131-ACCF-538D1FBEE603"), ClassInterface(ClassInterfaceType.None)]
    public class FatturaElettronicaHeaderType : Lorbemex.DorriNex.FatturaGenerator.Interface.IFatturaElettronicaHeaderType {

#region DatiTrasmissione
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DatiTrasmissioneType DatiTrasmissione {
            get;
            set;
        }
#endregion
#region CedentePrestatore
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CedentePrestatoreType CedentePrestatore {
            get;
            set;
        }
#endregion
#region RappresentanteFiscale
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RappresentanteFiscaleType RappresentanteFiscale {
            get;
            set;
        }
#endregion
#region CessionarioCommittente
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CessionarioCommittenteType CessionarioCommittente {
            get;
            set;
        }
#endregion
#region TerzoIntermediarioOSoggettoEmittente
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TerzoIntermediarioSoggettoEmittenteType TerzoIntermediarioOSoggettoEmittente {
            get;
            set;
        }
#endregion
#region SoggettoEmittente
        /// <summary>
        /// XmlIgnore keeps the enum out of the XML. SoggettoEmittenteStr is the only path by which
        /// it is written or read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public SoggettoEmittenteType SoggettoEmittente {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SoggettoEmittente", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SoggettoEmittenteStr {
            get
            {
                // Default yields null, so no SoggettoEmittente element is written. Any other value
                // is written as its member name.
                if (SoggettoEmittente == SoggettoEmittenteType.Default)
                    return null;
                return SoggettoEmittente.ToString();
            }
            set
            {
                // Input goes through TrimNonAscii before Enum.Parse, so a member name followed by
                // a line break still parses. An unknown name throws ArgumentException. Null or
                // empty resets the value to Default.
                if (!string.IsNullOrEmpty(value))
                    SoggettoEmittente = (SoggettoEmittenteType)Enum.Parse(typeof(SoggettoEmittenteType), value.TrimNonAscii());
                else
                    SoggettoEmittente = SoggettoEmittenteType.Default;
            }
        }
#endregion                
    }
}
