namespace Lorbemex.OBRAZO.TsInterfaceWrapper.TsInterface
{
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="TsInterface.ITsInterface")]
    public interface ITsInterface {
        
        [OperationContractAttribute(Action="http://tempuri.org/ITsInterface/SendMessage", ReplyAction="http://tempuri.org/ITsInterface/SendMessageResponse")]
        string SendMessage(string headMessage, string bodyMessage, string MAC);
        
        [OperationContractAttribute(Action="http://tempuri.org/ITsInterface/SendMessage", ReplyAction="http://tempuri.org/ITsInterface/SendMessageResponse")]
        Task<string> SendMessageAsync(string headMessage, string bodyMessage, string MAC);
    }
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class TsInterfaceClient : System.ServiceModel.ClientBase<ITsInterface>, ITsInterface {
        
        public TsInterfaceClient() {
        }
        
        public TsInterfaceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TsInterfaceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TsInterfaceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TsInterfaceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string SendMessage(string headMessage, string bodyMessage, string MAC) {
            return base.Channel.SendMessage(headMessage, bodyMessage, MAC);
        }
        
        public System.Threading.Tasks.Task<string> SendMessageAsync(string headMessage, string bodyMessage, string MAC) {
            return base.Channel.SendMessageAsync(headMessage, bodyMessage, MAC);
        }
    }
}
