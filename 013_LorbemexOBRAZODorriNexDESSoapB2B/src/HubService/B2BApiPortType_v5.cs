namespace Lorbemex.OBRAZO.DorriNex.DES.SoapB2BHub.HubService {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Threading.Tasks;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://b2b.hub.teamsystem.com/v5", ConfigurationName="HubService.B2BApiPortType_v5")]
    internal interface B2BApiPortType_v5 {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(GenericError), Action="", Name="genericError", Namespace="http://schema.b2b.hub.teamsystem.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action="", Name="validationException", Namespace="http://schema.b2b.hub.teamsystem.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.b2b.hub.teamsystem.com/v5")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        acceptFilesResponse acceptFiles(acceptFiles request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<acceptFilesResponse> acceptFilesAsync(acceptFiles request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(GenericError), Action="", Name="genericError", Namespace="http://schema.b2b.hub.teamsystem.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action="", Name="validationException", Namespace="http://schema.b2b.hub.teamsystem.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.b2b.hub.teamsystem.com/v5")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        rejectFilesResponse rejectFiles(rejectFiles request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<rejectFilesResponse> rejectFilesAsync(rejectFiles request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(GenericError), Action="", Name="genericError", Namespace="http://schema.b2b.hub.teamsystem.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action="", Name="validationException", Namespace="http://schema.b2b.hub.teamsystem.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.b2b.hub.teamsystem.com/v5")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        confirmDownloadsResponse confirmDownloads(confirmDownloads request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<confirmDownloadsResponse> confirmDownloadsAsync(confirmDownloads request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(GenericError), Action="", Name="genericError", Namespace="http://schema.b2b.hub.teamsystem.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action="", Name="validationException", Namespace="http://schema.b2b.hub.teamsystem.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.b2b.hub.teamsystem.com/v5")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        uploadFilesResponse uploadFiles(uploadFiles request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<uploadFilesResponse> uploadFilesAsync(uploadFiles request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(GenericError), Action="", Name="genericError", Namespace="http://schema.b2b.hub.teamsystem.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action="", Name="validationException", Namespace="http://schema.b2b.hub.teamsystem.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.b2b.hub.teamsystem.com/v5")]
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
        [System.ServiceModel.FaultContractAttribute(typeof(GenericError), Action="", Name="genericError", Namespace="http://schema.b2b.hub.teamsystem.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action="", Name="validationException", Namespace="http://schema.b2b.hub.teamsystem.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.b2b.hub.teamsystem.com/v5")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        listFilesResponse listFiles(listFiles request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<listFilesResponse> listFilesAsync(listFiles request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(GenericError), Action="", Name="genericError", Namespace="http://schema.b2b.hub.teamsystem.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action="", Name="validationException", Namespace="http://schema.b2b.hub.teamsystem.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.b2b.hub.teamsystem.com/v5")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        statusDetailResponse statusDetail(statusDetail request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<statusDetailResponse> statusDetailAsync(statusDetail request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(GenericError), Action="", Name="genericError", Namespace="http://schema.b2b.hub.teamsystem.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action="", Name="validationException", Namespace="http://schema.b2b.hub.teamsystem.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.b2b.hub.teamsystem.com/v5")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        listUpdatesFromResponse listUpdatesFrom(listUpdatesFrom request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<listUpdatesFromResponse> listUpdatesFromAsync(listUpdatesFrom request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(GenericError), Action="", Name="genericError", Namespace="http://schema.b2b.hub.teamsystem.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action="", Name="validationException", Namespace="http://schema.b2b.hub.teamsystem.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.b2b.hub.teamsystem.com/v5")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        sendActionResponse sendAction(sendAction request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<sendActionResponse> sendActionAsync(sendAction request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(GenericError), Action="", Name="genericError", Namespace="http://schema.b2b.hub.teamsystem.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action="", Name="validationException", Namespace="http://schema.b2b.hub.teamsystem.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.b2b.hub.teamsystem.com/v5")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        shareFileResponse shareFile(shareFile request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<shareFileResponse> shareFileAsync(shareFile request);
    }
}
