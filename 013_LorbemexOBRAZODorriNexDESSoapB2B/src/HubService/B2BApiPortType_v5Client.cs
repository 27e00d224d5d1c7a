namespace Lorbemex.OBRAZO.DorriNex.DES.SoapB2BHub.HubService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class B2BApiPortType_v5Client : System.ServiceModel.ClientBase<B2BApiPortType_v5>, B2BApiPortType_v5
    {
        /// <summary>
        /// Initializes a new instance of the B2BApiPortType_v5Client class.
        /// </summary>
        public B2BApiPortType_v5Client() { }

        /// <summary>
        /// Initializes a new instance of the B2BApiPortType_v5Client class.
        /// </summary>
        /// <param name="endpointConfigurationName">The endpoint configuration name.</param>
        public B2BApiPortType_v5Client(string endpointConfigurationName)
            : base(endpointConfigurationName) { }

        /// <summary>
        /// Initializes a new instance of the B2BApiPortType_v5Client class.
        /// </summary>
        /// <param name="endpointConfigurationName">The endpoint configuration name.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public B2BApiPortType_v5Client(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress) { }

        /// <summary>
        /// Initializes a new instance of the B2BApiPortType_v5Client class.
        /// </summary>
        /// <param name="endpointConfigurationName">The endpoint configuration name.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public B2BApiPortType_v5Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress) { }

        /// <summary>
        /// Initializes a new instance of the B2BApiPortType_v5Client class.
        /// </summary>
        /// <param name="binding">The binding.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public B2BApiPortType_v5Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress) { }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        acceptFilesResponse B2BApiPortType_v5.acceptFiles(acceptFiles request)
        {
            return base.Channel.acceptFiles(request);
        }

        public string acceptFiles(Auth auth, Reason[] reasons)
        {
            acceptFiles inValue = new acceptFiles();
            inValue.auth = auth;
            inValue.reasons = reasons;
            acceptFilesResponse retVal = ((B2BApiPortType_v5)(this)).acceptFiles(inValue);
            return retVal.version;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<acceptFilesResponse> B2BApiPortType_v5.acceptFilesAsync(acceptFiles request)
        {
            return base.Channel.acceptFilesAsync(request);
        }

        public System.Threading.Tasks.Task<acceptFilesResponse> acceptFilesAsync(Auth auth, Reason[] reasons)
        {
            acceptFiles inValue = new acceptFiles();
            inValue.auth = auth;
            inValue.reasons = reasons;
            return ((B2BApiPortType_v5)(this)).acceptFilesAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        rejectFilesResponse B2BApiPortType_v5.rejectFiles(rejectFiles request)
        {
            return base.Channel.rejectFiles(request);
        }

        public string rejectFiles(Auth auth, Reason[] reasons)
        {
            rejectFiles inValue = new rejectFiles();
            inValue.auth = auth;
            inValue.reasons = reasons;
            rejectFilesResponse retVal = ((B2BApiPortType_v5)(this)).rejectFiles(inValue);
            return retVal.version;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<rejectFilesResponse> B2BApiPortType_v5.rejectFilesAsync(rejectFiles request)
        {
            return base.Channel.rejectFilesAsync(request);
        }

        public System.Threading.Tasks.Task<rejectFilesResponse> rejectFilesAsync(Auth auth, Reason[] reasons)
        {
            rejectFiles inValue = new rejectFiles();
            inValue.auth = auth;
            inValue.reasons = reasons;
            return ((B2BApiPortType_v5)(this)).rejectFilesAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        confirmDownloadsResponse B2BApiPortType_v5.confirmDownloads(confirmDownloads request)
        {
            return base.Channel.confirmDownloads(request);
        }

        public string confirmDownloads(Auth auth, string[] hubIds)
        {
            confirmDownloads inValue = new confirmDownloads();
            inValue.auth = auth;
            inValue.hubIds = hubIds;
            confirmDownloadsResponse retVal = ((B2BApiPortType_v5)(this)).confirmDownloads(inValue);
            return retVal.version;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<confirmDownloadsResponse> B2BApiPortType_v5.confirmDownloadsAsync(confirmDownloads request)
        {
            return base.Channel.confirmDownloadsAsync(request);
        }

        public System.Threading.Tasks.Task<confirmDownloadsResponse> confirmDownloadsAsync(Auth auth, string[] hubIds)
        {
            confirmDownloads inValue = new confirmDownloads();
            inValue.auth = auth;
            inValue.hubIds = hubIds;
            return ((B2BApiPortType_v5)(this)).confirmDownloadsAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        uploadFilesResponse B2BApiPortType_v5.uploadFiles(uploadFiles request)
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
            uploadFilesResponse retVal = ((B2BApiPortType_v5)(this)).uploadFiles(inValue);
            version = retVal.version;
            return retVal.documents;
        }

        public System.Threading.Tasks.Task<uploadFilesResponse> uploadFilesAsync(uploadFiles request)
        {
            return base.Channel.uploadFilesAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        downloadFilesResponse B2BApiPortType_v5.downloadFiles(downloadFiles request)
        {
            return base.Channel.downloadFiles(request);
        }

        public DocumentWithContent[] downloadFiles(Auth auth, Filter filter, out string version)
        {
            downloadFiles inValue = new downloadFiles();
            inValue.auth = auth;
            inValue.filter = filter;
            downloadFilesResponse retVal = ((B2BApiPortType_v5)(this)).downloadFiles(inValue);
            version = retVal.version;
            return retVal.documentsWithContent;
        }

        public System.Threading.Tasks.Task<downloadFilesResponse> downloadFilesAsync(downloadFiles request)
        {
            return base.Channel.downloadFilesAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        healthResponse B2BApiPortType_v5.health(health request)
        {
            return base.Channel.health(request);
        }

        public string health()
        {
            health inValue = new health();
            healthResponse retVal = ((B2BApiPortType_v5)(this)).health(inValue);
            return retVal.health_response;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<healthResponse> B2BApiPortType_v5.healthAsync(health request)
        {
            return base.Channel.healthAsync(request);
        }

        public System.Threading.Tasks.Task<healthResponse> healthAsync()
        {
            health inValue = new health();
            return ((B2BApiPortType_v5)(this)).healthAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        listFilesResponse B2BApiPortType_v5.listFiles(listFiles request)
        {
            return base.Channel.listFiles(request);
        }

        public Document[] listFiles(Auth auth, Filter filter, out string version)
        {
            listFiles inValue = new listFiles();
            inValue.auth = auth;
            inValue.filter = filter;
            listFilesResponse retVal = ((B2BApiPortType_v5)(this)).listFiles(inValue);
            version = retVal.version;
            return retVal.documents;
        }

        public System.Threading.Tasks.Task<listFilesResponse> listFilesAsync(listFiles request)
        {
            return base.Channel.listFilesAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        statusDetailResponse B2BApiPortType_v5.statusDetail(statusDetail request)
        {
            return base.Channel.statusDetail(request);
        }

        public Document statusDetail(Auth auth, string hubId, out byte[] raw, out string version)
        {
            statusDetail inValue = new statusDetail();
            inValue.auth = auth;
            inValue.hubId = hubId;
            statusDetailResponse retVal = ((B2BApiPortType_v5)(this)).statusDetail(inValue);
            raw = retVal.raw;
            version = retVal.version;
            return retVal.document;
        }

        public System.Threading.Tasks.Task<statusDetailResponse> statusDetailAsync(statusDetail request)
        {
            return base.Channel.statusDetailAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        listUpdatesFromResponse B2BApiPortType_v5.listUpdatesFrom(listUpdatesFrom request)
        {
            return base.Channel.listUpdatesFrom(request);
        }

        public Document[] listUpdatesFrom(Auth auth, long timestamp, string statusName, out string version)
        {
            listUpdatesFrom inValue = new listUpdatesFrom();
            inValue.auth = auth;
            inValue.timestamp = timestamp;
            inValue.statusName = statusName;
            listUpdatesFromResponse retVal = ((B2BApiPortType_v5)(this)).listUpdatesFrom(inValue);
            version = retVal.version;
            return retVal.documents;
        }

        public System.Threading.Tasks.Task<listUpdatesFromResponse> listUpdatesFromAsync(listUpdatesFrom request)
        {
            return base.Channel.listUpdatesFromAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendActionResponse B2BApiPortType_v5.sendAction(sendAction request)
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
            sendActionResponse retVal = ((B2BApiPortType_v5)(this)).sendAction(inValue);
            return retVal.version;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<sendActionResponse> B2BApiPortType_v5.sendActionAsync(sendAction request)
        {
            return base.Channel.sendActionAsync(request);
        }

        public System.Threading.Tasks.Task<sendActionResponse> sendActionAsync(Auth auth, string hubId, string action, Entry[] extraData)
        {
            sendAction inValue = new sendAction();
            inValue.auth = auth;
            inValue.hubId = hubId;
            inValue.action = action;
            inValue.extraData = extraData;
            return ((B2BApiPortType_v5)(this)).sendActionAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        shareFileResponse B2BApiPortType_v5.shareFile(shareFile request)
        {
            return base.Channel.shareFile(request);
        }

        public string shareFile(Auth auth, string hubId, string availableToId)
        {
            shareFile inValue = new shareFile();
            inValue.auth = auth;
            inValue.hubId = hubId;
            inValue.availableToId = availableToId;
            shareFileResponse retVal = ((B2BApiPortType_v5)(this)).shareFile(inValue);
            return retVal.version;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<shareFileResponse> B2BApiPortType_v5.shareFileAsync(shareFile request)
        {
            return base.Channel.shareFileAsync(request);
        }

        public System.Threading.Tasks.Task<shareFileResponse> shareFileAsync(Auth auth, string hubId, string availableToId)
        {
            shareFile inValue = new shareFile();
            inValue.auth = auth;
            inValue.hubId = hubId;
            inValue.availableToId = availableToId;
            return ((B2BApiPortType_v5)(this)).shareFileAsync(inValue);
        }
    }
}
