#pragma warning disable 1591

namespace Lorbemex.OBRAZO.DorriNex.DES.SoapB2BAnagrafica.AnagraficaService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.anagrafica.b2b.hub.teamsystem.com/v3")]
    public partial class Auth {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string securityToken { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=2)]
        public string appName { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.anagrafica.b2b.hub.teamsystem.com/v3")]
    public partial class Azienda {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string codiceFiscale { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string partitaIva { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ragioneSociale { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=3)]
        public string tipologia { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public long dataUltimaModifica { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Sede sedeLegale { get; set; }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ufficio", IsNullable=false)]
        public Ufficio[] uffici { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.anagrafica.b2b.hub.teamsystem.com/v3")]
    public partial class Sede {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string indirizzo { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string cap { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string citta { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string provincia { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string nazione { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.anagrafica.b2b.hub.teamsystem.com/v3")]
    public partial class Ufficio {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string idAzienda { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string descrizione { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public long dataUltimaModifica { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Sede sede { get; set; }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ufficio", IsNullable=false)]
        public Ufficio[] uffici { get; set; }
    }
    
    // Dettagli dei fault: DataContract oltre a XmlType, perché Mono li legge con DataContractSerializer.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.anagrafica.b2b.hub.teamsystem.com/v3")]
    [System.Runtime.Serialization.DataContractAttribute(Name="anagraficaAuthException", Namespace="http://schema.anagrafica.b2b.hub.teamsystem.com/v3")]
    public partial class AnagraficaAuthException {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string code { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string message { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.anagrafica.b2b.hub.teamsystem.com/v3")]
    [System.Runtime.Serialization.DataContractAttribute(Name="anagraficaException", Namespace="http://schema.anagrafica.b2b.hub.teamsystem.com/v3")]
    public partial class AnagraficaException {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string code { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string message { get; set; }
    }
}

#pragma warning restore 1591
