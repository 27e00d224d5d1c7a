namespace Lorbemex.OBRAZO.DorriNex.DES.SoapB2BHub.HubServiceWrite {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Threading.Tasks;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://b2b.hub.teamsystem.com/v7", ConfigurationName="HubServiceWrite.B2BWriteApiPortType_v7")]
    internal interface B2BWriteApiPortType_v7 {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(GenericError), Action="", Name="genericError", Namespace="http://schema.write.b2b.hub.teamsystem.com/v7")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action="", Name="validationException", Namespace="http://schema.write.b2b.hub.teamsystem.com/v7")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.write.b2b.hub.teamsystem.com/v7")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        acceptFilesResponse acceptFiles(acceptFiles request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<acceptFilesResponse> acceptFilesAsync(acceptFiles request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(GenericError), Action="", Name="genericError", Namespace="http://schema.write.b2b.hub.teamsystem.com/v7")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action="", Name="validationException", Namespace="http://schema.write.b2b.hub.teamsystem.com/v7")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.write.b2b.hub.teamsystem.com/v7")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        rejectFilesResponse rejectFiles(rejectFiles request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<rejectFilesResponse> rejectFilesAsync(rejectFiles request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(GenericError), Action="", Name="genericError", Namespace="http://schema.write.b2b.hub.teamsystem.com/v7")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action="", Name="validationException", Namespace="http://schema.write.b2b.hub.teamsystem.com/v7")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.write.b2b.hub.teamsystem.com/v7")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        confirmDownloadsResponse confirmDownloads(confirmDownloads request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<confirmDownloadsResponse> confirmDownloadsAsync(confirmDownloads request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(GenericError), Action="", Name="genericError", Namespace="http://schema.write.b2b.hub.teamsystem.com/v7")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action="", Name="validationException", Namespace="http://schema.write.b2b.hub.teamsystem.com/v7")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.write.b2b.hub.teamsystem.com/v7")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        uploadFilesResponse uploadFiles(uploadFiles request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<uploadFilesResponse> uploadFilesAsync(uploadFiles request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        healthResponse health(health request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<healthResponse> healthAsync(health request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(GenericError), Action="", Name="genericError", Namespace="http://schema.write.b2b.hub.teamsystem.com/v7")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action="", Name="validationException", Namespace="http://schema.write.b2b.hub.teamsystem.com/v7")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.write.b2b.hub.teamsystem.com/v7")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        sendActionResponse sendAction(sendAction request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<sendActionResponse> sendActionAsync(sendAction request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(GenericError), Action="", Name="genericError", Namespace="http://schema.write.b2b.hub.teamsystem.com/v7")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action="", Name="validationException", Namespace="http://schema.write.b2b.hub.teamsystem.com/v7")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.write.b2b.hub.teamsystem.com/v7")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        shareFileResponse shareFile(shareFile request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<shareFileResponse> shareFileAsync(shareFile request);
    }
}
