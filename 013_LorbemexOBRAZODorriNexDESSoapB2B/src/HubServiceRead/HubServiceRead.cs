namespace Lorbemex.OBRAZO.DorriNex.DES.SoapB2BHub.HubServiceRead {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="downloadFiles_request", WrapperNamespace="http://schema.read.b2b.hub.teamsystem.com/v7", IsWrapped=true)]
    internal class downloadFiles {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.read.b2b.hub.teamsystem.com/v7", Order=0)] public Auth auth;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.read.b2b.hub.teamsystem.com/v7", Order=1)] public Filter filter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.read.b2b.hub.teamsystem.com/v7", Order=2)] public Pagination pagination;
        
        public downloadFiles() {
        }
        
        public downloadFiles(Auth auth, Filter filter, Pagination pagination) {
            this.auth = auth;
            this.filter = filter;
            this.pagination = pagination;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="downloadFiles_response", WrapperNamespace="http://schema.read.b2b.hub.teamsystem.com/v7", IsWrapped=true)]
    internal class downloadFilesResponse {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("document", IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.read.b2b.hub.teamsystem.com/v7", Order=0)] public Document[] documents;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.read.b2b.hub.teamsystem.com/v7", Order=1)] public Page page;
        
        public downloadFilesResponse() {
        }
        
        public downloadFilesResponse(Document[] documents, Page page) {
            this.documents = documents;
            this.page = page;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="listFiles_request", WrapperNamespace="http://schema.read.b2b.hub.teamsystem.com/v7", IsWrapped=true)]
    internal class listFiles {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.read.b2b.hub.teamsystem.com/v7", Order=0)] public Auth auth;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.read.b2b.hub.teamsystem.com/v7", Order=1)] public Filter filter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.read.b2b.hub.teamsystem.com/v7", Order=2)] public Pagination pagination;
        
        public listFiles() {
        }
        
        public listFiles(Auth auth, Filter filter, Pagination pagination) {
            this.auth = auth;
            this.filter = filter;
            this.pagination = pagination;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="listFiles_response", WrapperNamespace="http://schema.read.b2b.hub.teamsystem.com/v7", IsWrapped=true)]
    internal class listFilesResponse {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("document", IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.read.b2b.hub.teamsystem.com/v7", Order=0)] public Document[] documents;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.read.b2b.hub.teamsystem.com/v7", Order=1)] public Page page;
        
        public listFilesResponse() {
        }
        
        public listFilesResponse(Document[] documents, Page page) {
            this.documents = documents;
            this.page = page;
        }
    }
}
