namespace Lorbemex.OBRAZO.DorriNex.DES.SoapB2BHub.HubServiceRead {
    using System.Diagnostics;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    [System.ServiceModel.MessageContractAttribute(WrapperName="listChangesFrom_request", WrapperNamespace="http://schema.read.b2b.hub.teamsystem.com/v7", IsWrapped=true)]
    internal class listChangesFrom
    {
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.read.b2b.hub.teamsystem.com/v7", Order=0)]
        public Auth auth;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.read.b2b.hub.teamsystem.com/v7", Order=1)]
        public long timestampFrom;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.read.b2b.hub.teamsystem.com/v7", Order=2)]
        public long timestampTo;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.read.b2b.hub.teamsystem.com/v7", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string statusName;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.read.b2b.hub.teamsystem.com/v7", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string transmitterId;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.read.b2b.hub.teamsystem.com/v7", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute("senderIds", DataType="token")]
        public string[] senderIds;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.read.b2b.hub.teamsystem.com/v7", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute("recipientIds", DataType="token")]
        public string[] recipientIds;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.read.b2b.hub.teamsystem.com/v7", Order=7)]
        public Pagination pagination;
        
        /// <remarks/>
        public listChangesFrom() {
        }
        
        /// <remarks/>
        public listChangesFrom(Auth auth, long timestampFrom, long timestampTo, string statusName, string transmitterId, string[] senderIds, string[] recipientIds, Pagination pagination) {
            this.auth = auth;
            this.timestampFrom = timestampFrom;
            this.timestampTo = timestampTo;
            this.statusName = statusName;
            this.transmitterId = transmitterId;
            this.senderIds = senderIds;
            this.recipientIds = recipientIds;
            this.pagination = pagination;
        }
    }
}
namespace Lorbemex.OBRAZO.DorriNex.DES.SoapB2BHub.HubServiceRead {
    using System.Diagnostics;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    [System.ServiceModel.MessageContractAttribute(WrapperName="listChangesFrom_response", WrapperNamespace="http://schema.read.b2b.hub.teamsystem.com/v7", IsWrapped=true)]
    internal class listChangesFromResponse
    {
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.read.b2b.hub.teamsystem.com/v7", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("document", IsNullable=false)]
        public Document[] documents;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.read.b2b.hub.teamsystem.com/v7", Order=1)]
        public Page page;
        
        /// <remarks/>
        public listChangesFromResponse() {
        }
        
        /// <remarks/>
        public listChangesFromResponse(Document[] documents, Page page) {
            this.documents = documents;
            this.page = page;
        }
    }
}
namespace Lorbemex.OBRAZO.DorriNex.DES.SoapB2BHub.HubServiceRead {
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;
    using System.Threading.Tasks;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://b2b.hub.teamsystem.com/v7", ConfigurationName="HubServiceRead.B2BReadApiPortType_v7")]
    internal interface B2BReadApiPortType_v7 {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(GenericError), Action="", Name="genericError", Namespace="http://schema.read.b2b.hub.teamsystem.com/v7")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action="", Name="validationException", Namespace="http://schema.read.b2b.hub.teamsystem.com/v7")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.read.b2b.hub.teamsystem.com/v7")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        downloadFilesResponse downloadFiles(downloadFiles request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<downloadFilesResponse> downloadFilesAsync(downloadFiles request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        healthResponse health(health request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<healthResponse> healthAsync(health request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(GenericError), Action="", Name="genericError", Namespace="http://schema.read.b2b.hub.teamsystem.com/v7")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action="", Name="validationException", Namespace="http://schema.read.b2b.hub.teamsystem.com/v7")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.read.b2b.hub.teamsystem.com/v7")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        listFilesResponse listFiles(listFiles request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<listFilesResponse> listFilesAsync(listFiles request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(GenericError), Action="", Name="genericError", Namespace="http://schema.read.b2b.hub.teamsystem.com/v7")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action="", Name="validationException", Namespace="http://schema.read.b2b.hub.teamsystem.com/v7")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.read.b2b.hub.teamsystem.com/v7")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        listChangesFromResponse listChangesFrom(listChangesFrom request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<listChangesFromResponse> listChangesFromAsync(listChangesFrom request);
    }

    // The Task-based calls run the sync operation on the thread pool, because Mono's WCF client
    // does not read the reply of a Task-based operation.
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class B2BReadApiPortType_v7Client : System.ServiceModel.ClientBase<B2BReadApiPortType_v7>, B2BReadApiPortType_v7 {
        
        /// <remarks/>
        public B2BReadApiPortType_v7Client() {
        }
        
        /// <remarks/>
        public B2BReadApiPortType_v7Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public B2BReadApiPortType_v7Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public B2BReadApiPortType_v7Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public B2BReadApiPortType_v7Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        downloadFilesResponse B2BReadApiPortType_v7.downloadFiles(downloadFiles request) {
            return base.Channel.downloadFiles(request);
        }
        
        /// <remarks/>
        public Document[] downloadFiles(Auth auth, Filter filter, Pagination pagination, out Page page) {
            Document[] retVal2;
            downloadFiles inValue3 = new downloadFiles();
            inValue3.auth=auth;
            inValue3.filter=filter;
            inValue3.pagination=pagination;
            downloadFilesResponse retVal3 = ((B2BReadApiPortType_v7)(this)).downloadFiles(inValue3);
            page = retVal3.page;
            retVal2 = retVal3.documents;
            return retVal2;
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<downloadFilesResponse> downloadFilesAsync(downloadFiles request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.downloadFiles(request));
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        healthResponse B2BReadApiPortType_v7.health(health request) {
            return base.Channel.health(request);
        }
        
        /// <remarks/>
        public string health() {
            healthResponse retVal2;
            health inValue2 = new health();
            retVal2=((Lorbemex.OBRAZO.DorriNex.DES.SoapB2BHub.HubServiceRead.B2BReadApiPortType_v7)(this)).health(inValue2);
            return retVal2.health_response;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<healthResponse> Lorbemex.OBRAZO.DorriNex.DES.SoapB2BHub.HubServiceRead.B2BReadApiPortType_v7.healthAsync(health request) {
            return base.Channel.healthAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<healthResponse> healthAsync() {
            health inValue2 = new health();
            return ((Lorbemex.OBRAZO.DorriNex.DES.SoapB2BHub.HubServiceRead.B2BReadApiPortType_v7)(this)).healthAsync(inValue2);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        listFilesResponse B2BReadApiPortType_v7.listFiles(listFiles request) {
            return base.Channel.listFiles(request);
        }
        
        /// <remarks/>
        public Document[] listFiles(Auth auth, Filter filter, Pagination pagination, out Page page) {
            Document[] retVal2;
            listFiles inValue3 = new listFiles();
            inValue3.auth=auth;
            inValue3.filter=filter;
            inValue3.pagination=pagination;
            listFilesResponse retVal3 = ((B2BReadApiPortType_v7)(this)).listFiles(inValue3);
            page = retVal3.page;
            retVal2 = retVal3.documents;
            return retVal2;
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<listFilesResponse> listFilesAsync(listFiles request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.listFiles(request));
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        listChangesFromResponse B2BReadApiPortType_v7.listChangesFrom(listChangesFrom request) {
            return base.Channel.listChangesFrom(request);
        }
        
        /// <remarks/>
        public Document[] listChangesFrom(Auth auth, long timestampFrom, long timestampTo, string statusName, string transmitterId, string[] senderIds, string[] recipientIds, Pagination pagination, out Page page) {
            Document[] retVal2;
            listChangesFrom inValue3 = new listChangesFrom();
            inValue3.auth=auth;
            inValue3.timestampFrom=timestampFrom;
            inValue3.timestampTo=timestampTo;
            inValue3.statusName=statusName;
            inValue3.transmitterId=transmitterId;
            inValue3.senderIds=senderIds;
            inValue3.recipientIds=recipientIds;
            inValue3.pagination=pagination;
            listChangesFromResponse retVal3 = ((B2BReadApiPortType_v7)(this)).listChangesFrom(inValue3);
            page = retVal3.page;
            retVal2 = retVal3.documents;
            return retVal2;
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<listChangesFromResponse> listChangesFromAsync(listChangesFrom request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.listChangesFrom(request));
        }
    }
}
