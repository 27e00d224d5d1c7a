#pragma warning disable 1591

namespace Lorbemex.OBRAZO.DorriNex.DES.SoapB2BAnagrafica.AnagraficaService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://anagrafica.dorrinex.lorbemex.com/v3", ConfigurationName="AnagraficaService.AnagraficaB2BApiPortType_v3")]
    // Solo operazioni sincrone: il client WCF di Mono non gestisce le operazioni che restituiscono Task;
    // i metodi ...Async del client le eseguono con Task.Run.
    internal interface AnagraficaB2BApiPortType_v3 {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(AnagraficaAuthException), Action="", Name="anagraficaAuthException", Namespace="http://schema.anagrafica.b2b.hub.teamsystem.com/v3")]
        [System.ServiceModel.FaultContractAttribute(typeof(AnagraficaException), Action="", Name="anagraficaException", Namespace="http://schema.anagrafica.b2b.hub.teamsystem.com/v3")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        aziendeListResponse aziendeList(aziendeList request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(AnagraficaAuthException), Action="", Name="anagraficaAuthException", Namespace="http://schema.anagrafica.b2b.hub.teamsystem.com/v3")]
        [System.ServiceModel.FaultContractAttribute(typeof(AnagraficaException), Action="", Name="anagraficaException", Namespace="http://schema.anagrafica.b2b.hub.teamsystem.com/v3")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        commercialistiListResponse commercialistiList(commercialistiList request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class AnagraficaB2BApiPortType_v3Client : System.ServiceModel.ClientBase<AnagraficaB2BApiPortType_v3>, AnagraficaB2BApiPortType_v3 {
        
        public AnagraficaB2BApiPortType_v3Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        aziendeListResponse AnagraficaB2BApiPortType_v3.aziendeList(aziendeList request) {
            return base.Channel.aziendeList(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        commercialistiListResponse AnagraficaB2BApiPortType_v3.commercialistiList(commercialistiList request) {
            return base.Channel.commercialistiList(request);
        }
        
        public System.Threading.Tasks.Task<aziendeListResponse> aziendeListAsync(aziendeList request) {
            return System.Threading.Tasks.Task.Run(() => ((AnagraficaB2BApiPortType_v3)(this)).aziendeList(request));
        }
        
        public System.Threading.Tasks.Task<commercialistiListResponse> commercialistiListAsync(Auth auth, string id) {
            commercialistiList inValue = new commercialistiList();
            inValue.auth = auth;
            inValue.id = id;
            return System.Threading.Tasks.Task.Run(() => ((AnagraficaB2BApiPortType_v3)(this)).commercialistiList(inValue));
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="commercialistiList_request", WrapperNamespace="http://schema.anagrafica.b2b.hub.teamsystem.com/v3", IsWrapped=true)]
    internal class commercialistiList {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.anagrafica.b2b.hub.teamsystem.com/v3", Order=0)]
        public Auth auth;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.anagrafica.b2b.hub.teamsystem.com/v3", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string id;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="commercialistiList_response", WrapperNamespace="http://schema.anagrafica.b2b.hub.teamsystem.com/v3", IsWrapped=true)]
    internal class commercialistiListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.anagrafica.b2b.hub.teamsystem.com/v3", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("commercialista", IsNullable=false)]
        public Azienda[] commercialisti;
    }
}

#pragma warning restore 1591
