namespace Lorbemex.OBRAZO.DorriNex.DES.SoapB2BHub.HubServiceWrite
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "uploadFiles_request", WrapperNamespace = "http://schema.write.b2b.hub.teamsystem.com/v7", IsWrapped = true)]
    internal class uploadFiles
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://schema.write.b2b.hub.teamsystem.com/v7", Order = 0)]
        public Auth auth;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://schema.write.b2b.hub.teamsystem.com/v7", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string transmitterId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://schema.write.b2b.hub.teamsystem.com/v7", Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string packageId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://schema.write.b2b.hub.teamsystem.com/v7", Order = 3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("upload", IsNullable = false)]
        public Upload[] uploads;

        public uploadFiles()
        {
        }

        public uploadFiles(Auth auth, string transmitterId, string packageId, Upload[] uploads)
        {
            this.auth = auth;
            this.transmitterId = transmitterId;
            this.packageId = packageId;
            this.uploads = uploads;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "uploadFiles_response", WrapperNamespace = "http://schema.write.b2b.hub.teamsystem.com/v7", IsWrapped = true)]
    internal class uploadFilesResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://schema.write.b2b.hub.teamsystem.com/v7", Order = 0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("document", IsNullable = false)]
        public Document[] documents;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://schema.write.b2b.hub.teamsystem.com/v7", Order = 1)]
        public string version;

        public uploadFilesResponse()
        {
        }

        public uploadFilesResponse(Document[] documents, string version)
        {
            this.documents = documents;
            this.version = version;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "sendAction_request", WrapperNamespace = "http://schema.write.b2b.hub.teamsystem.com/v7", IsWrapped = true)]
    internal class sendAction
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://schema.write.b2b.hub.teamsystem.com/v7", Order = 0)]
        public Auth auth;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://schema.write.b2b.hub.teamsystem.com/v7", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string hubId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://schema.write.b2b.hub.teamsystem.com/v7", Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string action;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://schema.write.b2b.hub.teamsystem.com/v7", Order = 3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("entry", IsNullable = false)]
        public Entry[] extraData;

        public sendAction()
        {
        }

        public sendAction(Auth auth, string hubId, string action, Entry[] extraData)
        {
            this.auth = auth;
            this.hubId = hubId;
            this.action = action;
            this.extraData = extraData;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "shareFile_request", WrapperNamespace = "http://schema.write.b2b.hub.teamsystem.com/v7", IsWrapped = true)]
    internal class shareFile
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://schema.write.b2b.hub.teamsystem.com/v7", Order = 0)]
        public Auth auth;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://schema.write.b2b.hub.teamsystem.com/v7", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string hubId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://schema.write.b2b.hub.teamsystem.com/v7", Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string availableToId;

        public shareFile()
        {
        }

        public shareFile(Auth auth, string hubId, string availableToId)
        {
            this.auth = auth;
            this.hubId = hubId;
            this.availableToId = availableToId;
        }
    }

    // The Task-based calls run the sync operation on the thread pool, because Mono's WCF client
    // does not read the reply of a Task-based operation.
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class B2BWriteApiPortType_v7Client : System.ServiceModel.ClientBase<B2BWriteApiPortType_v7>, B2BWriteApiPortType_v7
    {

        public B2BWriteApiPortType_v7Client()
        {
        }

        public B2BWriteApiPortType_v7Client(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }

        public B2BWriteApiPortType_v7Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public B2BWriteApiPortType_v7Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public B2BWriteApiPortType_v7Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        acceptFilesResponse B2BWriteApiPortType_v7.acceptFiles(acceptFiles request)
        {
            return base.Channel.acceptFiles(request);
        }

        public string acceptFiles(Auth auth, Reason[] reasons)
        {
            acceptFiles inValue = new acceptFiles();
            inValue.auth = auth;
            inValue.reasons = reasons;
            acceptFilesResponse retVal = ((B2BWriteApiPortType_v7)(this)).acceptFiles(inValue);
            return retVal.version;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<acceptFilesResponse> B2BWriteApiPortType_v7.acceptFilesAsync(acceptFiles request)
        {
            return System.Threading.Tasks.Task.Run(() => base.Channel.acceptFiles(request));
        }

        public System.Threading.Tasks.Task<acceptFilesResponse> acceptFilesAsync(Auth auth, Reason[] reasons)
        {
            acceptFiles inValue = new acceptFiles();
            inValue.auth = auth;
            inValue.reasons = reasons;
            return ((B2BWriteApiPortType_v7)(this)).acceptFilesAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        rejectFilesResponse B2BWriteApiPortType_v7.rejectFiles(rejectFiles request)
        {
            return base.Channel.rejectFiles(request);
        }

        public string rejectFiles(Auth auth, Reason[] reasons)
        {
            rejectFiles inValue = new rejectFiles();
            inValue.auth = auth;
            inValue.reasons = reasons;
            rejectFilesResponse retVal = ((B2BWriteApiPortType_v7)(this)).rejectFiles(inValue);
            return retVal.version;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<rejectFilesResponse> B2BWriteApiPortType_v7.rejectFilesAsync(rejectFiles request)
        {
            return System.Threading.Tasks.Task.Run(() => base.Channel.rejectFiles(request));
        }

        public System.Threading.Tasks.Task<rejectFilesResponse> rejectFilesAsync(Auth auth, Reason[] reasons)
        {
            rejectFiles inValue = new rejectFiles();
            inValue.auth = auth;
            inValue.reasons = reasons;
            return ((B2BWriteApiPortType_v7)(this)).rejectFilesAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        confirmDownloadsResponse B2BWriteApiPortType_v7.confirmDownloads(confirmDownloads request)
        {
            return base.Channel.confirmDownloads(request);
        }

        public string confirmDownloads(Auth auth, string[] hubIds)
        {
            confirmDownloads inValue = new confirmDownloads();
            inValue.auth = auth;
            inValue.hubIds = hubIds;
            confirmDownloadsResponse retVal = ((B2BWriteApiPortType_v7)(this)).confirmDownloads(inValue);
            return retVal.version;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<confirmDownloadsResponse> B2BWriteApiPortType_v7.confirmDownloadsAsync(confirmDownloads request)
        {
            return System.Threading.Tasks.Task.Run(() => base.Channel.confirmDownloads(request));
        }

        public System.Threading.Tasks.Task<confirmDownloadsResponse> confirmDownloadsAsync(Auth auth, string[] hubIds)
        {
            confirmDownloads inValue = new confirmDownloads();
            inValue.auth = auth;
            inValue.hubIds = hubIds;
            return ((B2BWriteApiPortType_v7)(this)).confirmDownloadsAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        uploadFilesResponse B2BWriteApiPortType_v7.uploadFiles(uploadFiles request)
        {
            return base.Channel.uploadFiles(request);
        }

        public Document[] uploadFiles(Auth auth, string transmitterId, string packageId, Upload[] uploads, out string version)
        {
            uploadFiles inValue = new uploadFiles();
            inValue.auth = auth;
            inValue.transmitterId = transmitterId;
            inValue.packageId = packageId;
            inValue.uploads = uploads;
            uploadFilesResponse retVal = ((B2BWriteApiPortType_v7)(this)).uploadFiles(inValue);
            version = retVal.version;
            return retVal.documents;
        }

        public System.Threading.Tasks.Task<uploadFilesResponse> uploadFilesAsync(uploadFiles request)
        {
            return System.Threading.Tasks.Task.Run(() => base.Channel.uploadFiles(request));
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        healthResponse B2BWriteApiPortType_v7.health(health request)
        {
            return base.Channel.health(request);
        }

        public string health()
        {
            health inValue = new health();
            healthResponse retVal = ((B2BWriteApiPortType_v7)(this)).health(inValue);
            return retVal.health_response;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<healthResponse> B2BWriteApiPortType_v7.healthAsync(health request)
        {
            return base.Channel.healthAsync(request);
        }

        public System.Threading.Tasks.Task<healthResponse> healthAsync()
        {
            health inValue = new health();
            return ((B2BWriteApiPortType_v7)(this)).healthAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendActionResponse B2BWriteApiPortType_v7.sendAction(sendAction request)
        {
            return base.Channel.sendAction(request);
        }

        public string sendAction(Auth auth, string hubId, string action, Entry[] extraData)
        {
            sendAction inValue = new sendAction();
            inValue.auth = auth;
            inValue.hubId = hubId;
            inValue.action = action;
            inValue.extraData = extraData;
            sendActionResponse retVal = ((B2BWriteApiPortType_v7)(this)).sendAction(inValue);
            return retVal.version;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<sendActionResponse> B2BWriteApiPortType_v7.sendActionAsync(sendAction request)
        {
            return System.Threading.Tasks.Task.Run(() => base.Channel.sendAction(request));
        }

        public System.Threading.Tasks.Task<sendActionResponse> sendActionAsync(Auth auth, string hubId, string action, Entry[] extraData)
        {
            sendAction inValue = new sendAction();
            inValue.auth = auth;
            inValue.hubId = hubId;
            inValue.action = action;
            inValue.extraData = extraData;
            return ((B2BWriteApiPortType_v7)(this)).sendActionAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        shareFileResponse B2BWriteApiPortType_v7.shareFile(shareFile request)
        {
            return base.Channel.shareFile(request);
        }

        public string shareFile(Auth auth, string hubId, string availableToId)
        {
            shareFile inValue = new shareFile();
            inValue.auth = auth;
            inValue.hubId = hubId;
            inValue.availableToId = availableToId;
            shareFileResponse retVal = ((B2BWriteApiPortType_v7)(this)).shareFile(inValue);
            return retVal.version;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<shareFileResponse> B2BWriteApiPortType_v7.shareFileAsync(shareFile request)
        {
            return System.Threading.Tasks.Task.Run(() => base.Channel.shareFile(request));
        }

        public System.Threading.Tasks.Task<shareFileResponse> shareFileAsync(Auth auth, string hubId, string availableToId)
        {
            shareFile inValue = new shareFile();
            inValue.auth = auth;
            inValue.hubId = hubId;
            inValue.availableToId = availableToId;
            return ((B2BWriteApiPortType_v7)(this)).shareFileAsync(inValue);
        }
    }
}
