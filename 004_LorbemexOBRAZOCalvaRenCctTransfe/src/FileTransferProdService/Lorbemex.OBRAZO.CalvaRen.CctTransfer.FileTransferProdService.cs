namespace Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferProdService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class FileTransferClient : System.ServiceModel.ClientBase<Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferProdService.IFileTransfer>, Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferProdService.IFileTransfer {
        
        public FileTransferClient() {
        }
        
        public FileTransferClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public FileTransferClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FileTransferClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FileTransferClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferProdService.UploadPdIOutputDC UploadPdI(Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferProdService.UserIdentityInputDC UserIdentity, Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferProdService.UploadPdIInputDC UploadPdI1) {
            return base.Channel.UploadPdI(UserIdentity, UploadPdI1);
        }
        
        public System.Threading.Tasks.Task<Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferProdService.UploadPdIOutputDC> UploadPdIAsync(Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferProdService.UserIdentityInputDC UserIdentity, Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferProdService.UploadPdIInputDC UploadPdI) {
            return base.Channel.UploadPdIAsync(UserIdentity, UploadPdI);
        }
        
        public Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferProdService.UploadPdIOutputDC UploadTypedPdI(Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferProdService.UserIdentityInputDC UserIdentity, Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferProdService.UploadTypedPdIInputDC UploadPdI) {
            return base.Channel.UploadTypedPdI(UserIdentity, UploadPdI);
        }
        
        public System.Threading.Tasks.Task<Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferProdService.UploadPdIOutputDC> UploadTypedPdIAsync(Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferProdService.UserIdentityInputDC UserIdentity, Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferProdService.UploadTypedPdIInputDC UploadPdI) {
            return base.Channel.UploadTypedPdIAsync(UserIdentity, UploadPdI);
        }
        
        public Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferProdService.DownloadFileOutputDC DownloadFile(Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferProdService.UserIdentityInputDC UserIdentity, Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferProdService.DownloadFileInputDC DownloadFile1) {
            return base.Channel.DownloadFile(UserIdentity, DownloadFile1);
        }
        
        public System.Threading.Tasks.Task<Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferProdService.DownloadFileOutputDC> DownloadFileAsync(Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferProdService.UserIdentityInputDC UserIdentity, Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferProdService.DownloadFileInputDC DownloadFile) {
            return base.Channel.DownloadFileAsync(UserIdentity, DownloadFile);
        }
        
        public Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferProdService.DownloadACCOutputDC DownloadFileAttestatoCorrettaConservazione(Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferProdService.UserIdentityInputDC UserIdentity, Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferProdService.DownloadACCInputDC downloadFile) {
            return base.Channel.DownloadFileAttestatoCorrettaConservazione(UserIdentity, downloadFile);
        }
        
        public System.Threading.Tasks.Task<Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferProdService.DownloadACCOutputDC> DownloadFileAttestatoCorrettaConservazioneAsync(Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferProdService.UserIdentityInputDC UserIdentity, Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferProdService.DownloadACCInputDC downloadFile) {
            return base.Channel.DownloadFileAttestatoCorrettaConservazioneAsync(UserIdentity, downloadFile);
        }
    }
}
