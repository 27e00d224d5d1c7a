namespace Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferProdService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.teamsystem.com/CS/2015/03", ConfigurationName="FileTransferProdService.IFileTransfer")]
    internal interface IFileTransfer {
        [System.ServiceModel.OperationContractAttribute(Action="http://www.teamsystem.com/CS/2015/03/IFileTransfer/UploadPdI", ReplyAction="http://www.teamsystem.com/CS/2015/03/IFileTransfer/UploadPdIResponse")]
        UploadPdIOutputDC UploadPdI(UserIdentityInputDC UserIdentity, [System.ServiceModel.MessageParameterAttribute(Name="UploadPdI")] UploadPdIInputDC UploadPdI1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.teamsystem.com/CS/2015/03/IFileTransfer/UploadPdI", ReplyAction="http://www.teamsystem.com/CS/2015/03/IFileTransfer/UploadPdIResponse")]
        System.Threading.Tasks.Task<UploadPdIOutputDC> UploadPdIAsync(UserIdentityInputDC UserIdentity, UploadPdIInputDC UploadPdI);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.teamsystem.com/CS/2015/03/IFileTransfer/UploadTypedPdI", ReplyAction="http://www.teamsystem.com/CS/2015/03/IFileTransfer/UploadTypedPdIResponse")]
        UploadPdIOutputDC UploadTypedPdI(UserIdentityInputDC UserIdentity, UploadTypedPdIInputDC UploadPdI);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.teamsystem.com/CS/2015/03/IFileTransfer/UploadTypedPdI", ReplyAction="http://www.teamsystem.com/CS/2015/03/IFileTransfer/UploadTypedPdIResponse")]
        System.Threading.Tasks.Task<UploadPdIOutputDC> UploadTypedPdIAsync(UserIdentityInputDC UserIdentity, UploadTypedPdIInputDC UploadPdI);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.teamsystem.com/CS/2015/03/IFileTransfer/DownloadFile", ReplyAction="http://www.teamsystem.com/CS/2015/03/IFileTransfer/DownloadFileResponse")]
        DownloadFileOutputDC DownloadFile(UserIdentityInputDC UserIdentity, [System.ServiceModel.MessageParameterAttribute(Name="DownloadFile")] DownloadFileInputDC DownloadFile1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.teamsystem.com/CS/2015/03/IFileTransfer/DownloadFile", ReplyAction="http://www.teamsystem.com/CS/2015/03/IFileTransfer/DownloadFileResponse")]
        System.Threading.Tasks.Task<DownloadFileOutputDC> DownloadFileAsync(UserIdentityInputDC UserIdentity, DownloadFileInputDC DownloadFile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.teamsystem.com/CS/2015/03/IFileTransfer/DownloadFileAttestatoCorrettaCon" +
            "servazione", ReplyAction="http://www.teamsystem.com/CS/2015/03/IFileTransfer/DownloadFileAttestatoCorrettaConservazioneR" +
            "esponse")]
        DownloadACCOutputDC DownloadFileAttestatoCorrettaConservazione(UserIdentityInputDC UserIdentity, DownloadACCInputDC downloadFile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.teamsystem.com/CS/2015/03/IFileTransfer/DownloadFileAttestatoCorrettaCon" +
            "servazione", ReplyAction="http://www.teamsystem.com/CS/2015/03/IFileTransfer/DownloadFileAttestatoCorrettaConservazioneR" +
            "esponse")]
        System.Threading.Tasks.Task<DownloadACCOutputDC> DownloadFileAttestatoCorrettaConservazioneAsync(UserIdentityInputDC UserIdentity, DownloadACCInputDC downloadFile);
    }
}
