#pragma warning disable 1591

namespace Lorbemex.OBRAZO.DorriNex.DES.SoapDigitalCommLiquidIva.AuthService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://auth.dorrinex.lorbemex.com/v1", ConfigurationName="AuthService.AuthApiPortType_v1")]
    internal interface AuthApiPortType_v1 {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getNonceResponse getNonce(getNonce request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<getNonceResponse> getNonceAsync(getNonce request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        verifyDigestResponse verifyDigest(verifyDigest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<verifyDigestResponse> verifyDigestAsync(verifyDigest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        verifyTokenResponse verifyToken(verifyToken request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<verifyTokenResponse> verifyTokenAsync(verifyToken request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        healthResponse health(health request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<healthResponse> healthAsync(health request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getNonce_request", WrapperNamespace="http://schema.auth.dorrinex.lorbemex.com/v1", IsWrapped=true)]
    internal class getNonce {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.auth.dorrinex.lorbemex.com/v1", Order=0)]
        public string id;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getNonce_response", WrapperNamespace="http://schema.auth.dorrinex.lorbemex.com/v1", IsWrapped=true)]
    internal class getNonceResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.auth.dorrinex.lorbemex.com/v1", Order=0)]
        public string nonce;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="verifyDigest_request", WrapperNamespace="http://schema.auth.dorrinex.lorbemex.com/v1", IsWrapped=true)]
    internal class verifyDigest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.auth.dorrinex.lorbemex.com/v1", Order=0)]
        public string id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.auth.dorrinex.lorbemex.com/v1", Order=1)]
        public string digest;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="verifyDigest_response", WrapperNamespace="http://schema.auth.dorrinex.lorbemex.com/v1", IsWrapped=true)]
    internal class verifyDigestResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.auth.dorrinex.lorbemex.com/v1", Order=0)]
        public string token;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="verifyToken_request", WrapperNamespace="http://schema.auth.dorrinex.lorbemex.com/v1", IsWrapped=true)]
    internal class verifyToken {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.auth.dorrinex.lorbemex.com/v1", Order=0)]
        public string id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.auth.dorrinex.lorbemex.com/v1", Order=1)]
        public string token;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="verifyToken_response", WrapperNamespace="http://schema.auth.dorrinex.lorbemex.com/v1", IsWrapped=true)]
    internal class verifyTokenResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="health_request", WrapperNamespace="http://schema.auth.dorrinex.lorbemex.com/v1", IsWrapped=true)]
    internal class health {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class healthResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.auth.dorrinex.lorbemex.com/v1", Order=0)]
        public string health_response;
    }
}
#pragma warning restore 1591
