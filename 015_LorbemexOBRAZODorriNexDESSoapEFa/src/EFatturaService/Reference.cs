#pragma warning disable 1591

namespace Lorbemex.OBRAZO.DorriNex.DES.SoapEFattura.EFatturaService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.efattura.dorrinex.lorbemex.com/v1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.efattura.dorrinex.lorbemex.com/v1")]
    public partial class Dialect {
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("codiceIVA", IsNullable=false)]
        public Codifica[] codiciIVA { get; set; }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("incoterm", IsNullable=false)]
        public Codifica[] incoterms { get; set; }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("scontoMaggiorazione", IsNullable=false)]
        public Codifica[] scontiMaggiorazioni { get; set; }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("spesaAccessoria", IsNullable=false)]
        public Codifica[] speseAccessorie { get; set; }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("tipoPagamento", IsNullable=false)]
        public Codifica[] tipiPagamento { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public TipologiaDiVendita tipologiaDiVendita { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.efattura.dorrinex.lorbemex.com/v1")]
    public partial class TipologiaDiVendita {
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("caratteristica", IsNullable=false)]
        public Codifica[] caratteristiche { get; set; }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("tipoDocumento", IsNullable=false)]
        public Codifica[] tipiDocumento { get; set; }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("trattamentoFiscale", IsNullable=false)]
        public Codifica[] trattamentiFiscali { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.efattura.dorrinex.lorbemex.com/v1")]
    public partial class Codifica {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string codice { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string descrizione { get; set; }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("entry", IsNullable=false)]
        public Entry[] extra { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.efattura.dorrinex.lorbemex.com/v1")]
    public partial class Entry {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string name { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string value { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.efattura.dorrinex.lorbemex.com/v1")]
    public partial class Header {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string versione { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string stato { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string descrizione { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public long validaDa { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public long validaA { get; set; }
    }
    
    // Dettagli dei fault: DataContract oltre a XmlType, perché Mono li legge con DataContractSerializer.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.efattura.dorrinex.lorbemex.com/v1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="authenticationException", Namespace="http://schema.efattura.dorrinex.lorbemex.com/v1")]
    public partial class AuthenticationException {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.efattura.dorrinex.lorbemex.com/v1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="genericError", Namespace="http://schema.efattura.dorrinex.lorbemex.com/v1")]
    public partial class GenericError {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string code { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string message { get; set; }
    }
}

#pragma warning restore 1591
