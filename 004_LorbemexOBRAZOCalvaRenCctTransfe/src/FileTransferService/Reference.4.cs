namespace Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HashType", Namespace="http://schemas.datacontract.org/2004/07/KnosCS.KnownValues")]
    internal enum HashType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SHA256 = 1,
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.teamsystem.com/CS/2015/03", ConfigurationName="FileTransferService.IFileTransfer")]
    internal interface IFileTransfer {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.teamsystem.com/CS/2015/03/IFileTransfer/UploadPdI", ReplyAction="http://www.teamsystem.com/CS/2015/03/IFileTransfer/UploadPdIResponse")]
        Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.UploadPdIOutputDC UploadPdI(Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.UserIdentityInputDC UserIdentity, [System.ServiceModel.MessageParameterAttribute(Name="UploadPdI")] Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.UploadPdIInputDC UploadPdI1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.teamsystem.com/CS/2015/03/IFileTransfer/UploadPdI", ReplyAction="http://www.teamsystem.com/CS/2015/03/IFileTransfer/UploadPdIResponse")]
        System.Threading.Tasks.Task<Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.UploadPdIOutputDC> UploadPdIAsync(Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.UserIdentityInputDC UserIdentity, Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.UploadPdIInputDC UploadPdI);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.teamsystem.com/CS/2015/03/IFileTransfer/UploadTypedPdI", ReplyAction="http://www.teamsystem.com/CS/2015/03/IFileTransfer/UploadTypedPdIResponse")]
        Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.UploadPdIOutputDC UploadTypedPdI(Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.UserIdentityInputDC UserIdentity, Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.UploadTypedPdIInputDC UploadPdI);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.teamsystem.com/CS/2015/03/IFileTransfer/UploadTypedPdI", ReplyAction="http://www.teamsystem.com/CS/2015/03/IFileTransfer/UploadTypedPdIResponse")]
        System.Threading.Tasks.Task<Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.UploadPdIOutputDC> UploadTypedPdIAsync(Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.UserIdentityInputDC UserIdentity, Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.UploadTypedPdIInputDC UploadPdI);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.teamsystem.com/CS/2015/03/IFileTransfer/DownloadFile", ReplyAction="http://www.teamsystem.com/CS/2015/03/IFileTransfer/DownloadFileResponse")]
        Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.DownloadFileOutputDC DownloadFile(Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.UserIdentityInputDC UserIdentity, [System.ServiceModel.MessageParameterAttribute(Name="DownloadFile")] Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.DownloadFileInputDC DownloadFile1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.teamsystem.com/CS/2015/03/IFileTransfer/DownloadFile", ReplyAction="http://www.teamsystem.com/CS/2015/03/IFileTransfer/DownloadFileResponse")]
        System.Threading.Tasks.Task<Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.DownloadFileOutputDC> DownloadFileAsync(Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.UserIdentityInputDC UserIdentity, Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.DownloadFileInputDC DownloadFile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.teamsystem.com/CS/2015/03/IFileTransfer/DownloadFileAttestatoCorretta" +
            "Conservazione", ReplyAction="http://www.teamsystem.com/CS/2015/03/IFileTransfer/DownloadFileAttestatoCorrettaConservazioneRe" +
            "sponse")]
        Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.DownloadACCOutputDC DownloadFileAttestatoCorrettaConservazione(Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.UserIdentityInputDC UserIdentity, Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.DownloadACCInputDC downloadFile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.teamsystem.com/CS/2015/03/IFileTransfer/DownloadFileAttestatoCorretta" +
            "Conservazione", ReplyAction="http://www.teamsystem.com/CS/2015/03/IFileTransfer/DownloadFileAttestatoCorrettaConservazioneRe" +
            "sponse")]
        System.Threading.Tasks.Task<Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.DownloadACCOutputDC> DownloadFileAttestatoCorrettaConservazioneAsync(Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.UserIdentityInputDC UserIdentity, Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.DownloadACCInputDC downloadFile);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TipoFile", Namespace="http://www.teamsystem.com/CS/2017/05")]
    internal enum TipoFile : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DTE = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DTR = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ANN = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdIFileType", Namespace="http://schemas.datacontract.org/2004/07/KnosCS.KnownValues")]
    internal enum PdIFileType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        pdf = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        pdf_p7m = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        pdf_m7m = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        tiff = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        tiff_p7m = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        tiff_m7m = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        jpg = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        jpg_p7m = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        jpg_m7m = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        xml = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        xml_p7m = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        xml_m7m = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        txt = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        txt_p7m = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        txt_m7m = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        eml = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        eml_p7m = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        eml_m7m = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        tif = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        tif_p7m = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        tif_m7m = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        jpeg = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        jpeg_p7m = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        jpeg_m7m = 24,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        xbrl = 25,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        xbrl_p7m = 26,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        xbrl_m7m = 27,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ccf = 28,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ccf_p7m = 29,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ccf_m7m = 30,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fcf = 31,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fcf_p7m = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fcf_m7m = 33,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        rcc = 34,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        rcc_p7m = 35,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        rcc_m7m = 36,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Altro = 37,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        gif = 38,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        gif_p7m = 39,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        gif_m7m = 40,
    }
}
