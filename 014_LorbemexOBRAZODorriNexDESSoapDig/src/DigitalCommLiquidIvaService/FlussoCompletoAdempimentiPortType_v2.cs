#pragma warning disable 1591

namespace Lorbemex.OBRAZO.DorriNex.DES.SoapDigitalCommLiquidIva.DigitalCommLiquidIvaService {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://liquidazioneiva.dorrinex.lorbemex.com/v2", ConfigurationName="DigitalCommLiquidIvaService.FlussoCompletoAdempimentiPortType_v2")]
    internal interface FlussoCompletoAdempimentiPortType_v2 {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        FlussoCompletoAdempimentiResponse flussoCompletoAdempimenti(flussoCompletoAdempimentiRequest1 request);
    }
    
    // XmlElement ripete il namespace del corpo: Mono, per i messaggi non wrapped, legge solo quello.
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class flussoCompletoAdempimentiRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.liquidazioneiva.dorrinex.lorbemex.com/v2", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schema.liquidazioneiva.dorrinex.lorbemex.com/v2")]
        public FlussoCompletoAdempimentiRequest flussoCompletoAdempimentiRequest;
        
        public flussoCompletoAdempimentiRequest1() {
        }
        
        public flussoCompletoAdempimentiRequest1(FlussoCompletoAdempimentiRequest flussoCompletoAdempimentiRequest) {
            this.flussoCompletoAdempimentiRequest = flussoCompletoAdempimentiRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class FlussoCompletoAdempimentiResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.liquidazioneiva.dorrinex.lorbemex.com/v2", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schema.liquidazioneiva.dorrinex.lorbemex.com/v2")]
        public FlussoCompletoAdempimentiResult flussoCompletoAdempimentiResponse;
    }
    
    [XmlType(Namespace="http://schema.liquidazioneiva.dorrinex.lorbemex.com/v2")]
    public partial class FlussoCompletoAdempimentiRequest {
        [XmlElement(Order=0)] public Auth auth;
        [XmlElement(Order=1)] public string codiceFiscale;
        [XmlElement(Order=2)] public string transmitterId;
        [XmlElement(Order=3)] public string senderId;
        [XmlElement(Order=4)] public string base64FileContent;
        [XmlElement(Order=5)] public string filename;
        [XmlElement(Order=6)] public string codiceFiscaleFirmatario;
        [XmlElement(Order=7)] public string pinFirmatario;
    }
    
    [XmlType(Namespace="http://schema.liquidazioneiva.dorrinex.lorbemex.com/v2")]
    public partial class Auth {
        [XmlElement(Order=0)] public string appName;
        [XmlElement(Order=1)] public string id;
        [XmlElement(Order=2)] public string securityToken;
    }
    
    [XmlType(Namespace="http://schema.liquidazioneiva.dorrinex.lorbemex.com/v2")]
    public partial class FlussoCompletoAdempimentiResult {
        [XmlElement(Order=0)] public bool isError;
        [XmlElement(Order=1)] public string message;
        [XmlElement(Order=2)] public string sdiId;
        [XmlElement(Order=3)] public string hubId;
        [XmlElement(Order=4)] public string url;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class FlussoCompletoAdempimentiPortType_v2Client : System.ServiceModel.ClientBase<FlussoCompletoAdempimentiPortType_v2>, FlussoCompletoAdempimentiPortType_v2 {
        
        public FlussoCompletoAdempimentiPortType_v2Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public FlussoCompletoAdempimentiResponse flussoCompletoAdempimenti(flussoCompletoAdempimentiRequest1 request) {
            return base.Channel.flussoCompletoAdempimenti(request);
        }
    }
}
#pragma warning restore 1591
