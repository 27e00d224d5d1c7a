namespace Lorbemex.OBRAZO.CalvaRen.CctTransfer.UserAuthenticationService {
    using System.Runtime.Serialization;
    
    
    [DataContractAttribute(Name="BaseUserIdentityInputDC", Namespace="http://www.teamsystem.com/CS/2015/03")]
    [KnownTypeAttribute(typeof(BasicAuthenticationInputDC))]
    [KnownTypeAttribute(typeof(DigestAuthenticationInputDC))]
    internal class BaseUserIdentityInputDC : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)] internal string Username { get; set; }
    }
    
    [DataContractAttribute(Name="BasicAuthenticationInputDC", Namespace="http://www.teamsystem.com/CS/2015/03")]
    internal class BasicAuthenticationInputDC : BaseUserIdentityInputDC {
        [DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)] internal string Password { get; set; }
    }
    
    [DataContractAttribute(Name="DigestAuthenticationInputDC", Namespace="http://www.teamsystem.com/CS/2015/03")]
    internal class DigestAuthenticationInputDC : BaseUserIdentityInputDC {
    }
    
    [DataContractAttribute(Name="AuthenticationOutputDC", Namespace="http://www.teamsystem.com/CS/2015/03")]
    internal class AuthenticationOutputDC : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMemberAttribute()] internal string SecurityToken { get; set; }
    }
    
    [DataContractAttribute(Name="TicketOutputDC", Namespace="http://www.teamsystem.com/CS/2015/03")]
    internal class TicketOutputDC : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class UserAuthenticationClient : System.ServiceModel.ClientBase<IUserAuthentication>, IUserAuthentication {
        
        public UserAuthenticationClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public AuthenticationOutputDC BasicAuthentication(BasicAuthenticationInputDC BasicAuthentication1) {
            return base.Channel.BasicAuthentication(BasicAuthentication1);
        }
        
        public System.Threading.Tasks.Task<AuthenticationOutputDC> BasicAuthenticationAsync(BasicAuthenticationInputDC BasicAuthentication) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.BasicAuthentication(BasicAuthentication));
        }
        
        public TicketOutputDC GetTicket(BaseUserIdentityInputDC BaseUserIdentity) {
            return base.Channel.GetTicket(BaseUserIdentity);
        }
        
        public System.Threading.Tasks.Task<TicketOutputDC> GetTicketAsync(BaseUserIdentityInputDC BaseUserIdentity) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetTicket(BaseUserIdentity));
        }
        
        public AuthenticationOutputDC DigestAuthentication(DigestAuthenticationInputDC DigestAuthentication1) {
            return base.Channel.DigestAuthentication(DigestAuthentication1);
        }
        
        public System.Threading.Tasks.Task<AuthenticationOutputDC> DigestAuthenticationAsync(DigestAuthenticationInputDC DigestAuthentication) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.DigestAuthentication(DigestAuthentication));
        }
    }
}
