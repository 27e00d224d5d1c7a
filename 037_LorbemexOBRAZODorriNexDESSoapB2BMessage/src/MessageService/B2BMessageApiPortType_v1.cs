namespace Lorbemex.OBRAZO.DorriNex.DES.SoapB2BMessage.MessageService {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://message.dorrinex.lorbemex.com/v1", ConfigurationName="MessageService.B2BMessageApiPortType_v1")]
    internal interface B2BMessageApiPortType_v1 {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        downloadMessagesResponse downloadMessages(downloadMessages request);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="downloadMessages_request", WrapperNamespace="http://schema.message.dorrinex.lorbemex.com/v1", IsWrapped=true)]
    internal class downloadMessages {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.message.dorrinex.lorbemex.com/v1", Order=0)] public Auth auth;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.message.dorrinex.lorbemex.com/v1", Order=1)] public string hubId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.message.dorrinex.lorbemex.com/v1", Order=2)] public long timestampFrom;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="downloadMessages_response", WrapperNamespace="http://schema.message.dorrinex.lorbemex.com/v1", IsWrapped=true)]
    internal class downloadMessagesResponse {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("message", IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.message.dorrinex.lorbemex.com/v1", Order=0)] public Message[] messages;
    }

    [XmlType(Namespace="http://schema.message.dorrinex.lorbemex.com/v1")]
    public partial class Auth {
        [XmlElement(Order=0)] public string appName;
        [XmlElement(Order=1)] public string id;
        [XmlElement(Order=2)] public string securityToken;
    }

    [XmlType(Namespace="http://schema.message.dorrinex.lorbemex.com/v1")]
    public partial class Message {
        [XmlElement(Order=0)] public string id;
        [XmlElement(Order=1)] public string name;
        [XmlElement(Order=2)] public string type;
        [XmlElement(Order=3)] public string description;
        [XmlElement(Order=4)] public string sdiId;
        [XmlElement(Order=5)] public string sdiType;
        [XmlElement(Order=6)] public long size;
        [XmlElement(Order=7)] public long timestamp;
        [XmlElement(DataType="base64Binary", Order=8)] public byte[] content;
    }

    // The Task-based call runs the sync operation on the thread pool, as in the hub clients.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class B2BMessageApiPortType_v1Client : System.ServiceModel.ClientBase<B2BMessageApiPortType_v1>, B2BMessageApiPortType_v1 {
        
        /// <remarks/>
        public B2BMessageApiPortType_v1Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        downloadMessagesResponse B2BMessageApiPortType_v1.downloadMessages(downloadMessages request) {
            return base.Channel.downloadMessages(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<downloadMessagesResponse> downloadMessagesAsync(downloadMessages request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.downloadMessages(request));
        }
    }
}
