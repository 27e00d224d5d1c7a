#pragma warning disable 1591

namespace Lorbemex.OBRAZO.DorriNex.DES.SoapEFattura.EFatturaService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://efattura.dorrinex.lorbemex.com/v1", ConfigurationName="EFatturaService.EFatturaApiPortType_v1")]
    // Solo operazioni sincrone: il client WCF di Mono non gestisce le operazioni che restituiscono Task;
    // i metodi ...Async del client le eseguono con Task.Run.
    internal interface EFatturaApiPortType_v1 {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(GenericError), Action="", Name="genericError", Namespace="http://schema.efattura.dorrinex.lorbemex.com/v1")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.efattura.dorrinex.lorbemex.com/v1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        downloadDialectResponse downloadDialect(downloadDialect request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(GenericError), Action="", Name="genericError", Namespace="http://schema.efattura.dorrinex.lorbemex.com/v1")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.efattura.dorrinex.lorbemex.com/v1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        actualVersionResponse actualVersion(actualVersion request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class EFatturaApiPortType_v1Client : System.ServiceModel.ClientBase<EFatturaApiPortType_v1>, EFatturaApiPortType_v1 {
        
        public EFatturaApiPortType_v1Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        downloadDialectResponse EFatturaApiPortType_v1.downloadDialect(downloadDialect request) {
            return base.Channel.downloadDialect(request);
        }
        
        public System.Threading.Tasks.Task<downloadDialectResponse> downloadDialectAsync(downloadDialect request) {
            return System.Threading.Tasks.Task.Run(() => ((EFatturaApiPortType_v1)(this)).downloadDialect(request));
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        actualVersionResponse EFatturaApiPortType_v1.actualVersion(actualVersion request) {
            return base.Channel.actualVersion(request);
        }
        
        public System.Threading.Tasks.Task<actualVersionResponse> actualVersionAsync(actualVersion request) {
            return System.Threading.Tasks.Task.Run(() => ((EFatturaApiPortType_v1)(this)).actualVersion(request));
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="downloadDialect_request", WrapperNamespace="http://schema.efattura.dorrinex.lorbemex.com/v1", IsWrapped=true)]
    internal class downloadDialect {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.efattura.dorrinex.lorbemex.com/v1", Order=0)]
        public Auth auth;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.efattura.dorrinex.lorbemex.com/v1", Order=1)]
        public long validaIl;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="downloadDialect_response", WrapperNamespace="http://schema.efattura.dorrinex.lorbemex.com/v1", IsWrapped=true)]
    internal class downloadDialectResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.efattura.dorrinex.lorbemex.com/v1", Order=0)]
        public Dialect dialect;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.efattura.dorrinex.lorbemex.com/v1", Order=1)]
        public string version;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="actualVersion_request", WrapperNamespace="http://schema.efattura.dorrinex.lorbemex.com/v1", IsWrapped=true)]
    internal class actualVersion {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.efattura.dorrinex.lorbemex.com/v1", Order=0)]
        public Auth auth;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="actualVersion_response", WrapperNamespace="http://schema.efattura.dorrinex.lorbemex.com/v1", IsWrapped=true)]
    internal class actualVersionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.efattura.dorrinex.lorbemex.com/v1", Order=0)]
        public Header header;
    }
}

#pragma warning restore 1591
