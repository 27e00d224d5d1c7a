#pragma warning disable 1591

namespace Lorbemex.OBRAZO.DorriNex.DES.SoapDigitalCommLiquidIva.AuthService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class AuthApiPortType_v1Client : System.ServiceModel.ClientBase<AuthApiPortType_v1>, AuthApiPortType_v1 {
        
        public AuthApiPortType_v1Client() {
        }
        
        public AuthApiPortType_v1Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AuthApiPortType_v1Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AuthApiPortType_v1Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AuthApiPortType_v1Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getNonceResponse AuthApiPortType_v1.getNonce(getNonce request) {
            return base.Channel.getNonce(request);
        }
        
        public string getNonce(string id) {
            getNonce inValue = new getNonce();
            inValue.id = id;
            getNonceResponse retVal = ((AuthApiPortType_v1)(this)).getNonce(inValue);
            return retVal.nonce;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getNonceResponse> AuthApiPortType_v1.getNonceAsync(getNonce request) {
            return base.Channel.getNonceAsync(request);
        }
        
        public System.Threading.Tasks.Task<getNonceResponse> getNonceAsync(string id) {
            getNonce inValue = new getNonce();
            inValue.id = id;
            return ((AuthApiPortType_v1)(this)).getNonceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        verifyDigestResponse AuthApiPortType_v1.verifyDigest(verifyDigest request) {
            return base.Channel.verifyDigest(request);
        }
        
        public string verifyDigest(string id, string digest) {
            verifyDigest inValue = new verifyDigest();
            inValue.id = id;
            inValue.digest = digest;
            verifyDigestResponse retVal = ((AuthApiPortType_v1)(this)).verifyDigest(inValue);
            return retVal.token;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<verifyDigestResponse> AuthApiPortType_v1.verifyDigestAsync(verifyDigest request) {
            return base.Channel.verifyDigestAsync(request);
        }
        
        public System.Threading.Tasks.Task<verifyDigestResponse> verifyDigestAsync(string id, string digest) {
            verifyDigest inValue = new verifyDigest();
            inValue.id = id;
            inValue.digest = digest;
            return ((AuthApiPortType_v1)(this)).verifyDigestAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        verifyTokenResponse AuthApiPortType_v1.verifyToken(verifyToken request) {
            return base.Channel.verifyToken(request);
        }
        
        public void verifyToken(string id, string token) {
            verifyToken inValue = new verifyToken();
            inValue.id = id;
            inValue.token = token;
            verifyTokenResponse retVal = ((AuthApiPortType_v1)(this)).verifyToken(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<verifyTokenResponse> AuthApiPortType_v1.verifyTokenAsync(verifyToken request) {
            return base.Channel.verifyTokenAsync(request);
        }
        
        public System.Threading.Tasks.Task<verifyTokenResponse> verifyTokenAsync(string id, string token) {
            verifyToken inValue = new verifyToken();
            inValue.id = id;
            inValue.token = token;
            return ((AuthApiPortType_v1)(this)).verifyTokenAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        healthResponse AuthApiPortType_v1.health(health request) {
            return base.Channel.health(request);
        }
        
        public string health() {
            health inValue = new health();
            healthResponse retVal = ((AuthApiPortType_v1)(this)).health(inValue);
            return retVal.health_response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<healthResponse> AuthApiPortType_v1.healthAsync(health request) {
            return base.Channel.healthAsync(request);
        }
        
        public System.Threading.Tasks.Task<healthResponse> healthAsync() {
            health inValue = new health();
            return ((AuthApiPortType_v1)(this)).healthAsync(inValue);
        }
    }
}
#pragma warning restore 1591
