namespace Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferProdService {
    using System.Runtime.Serialization;
    
    
    [DataContractAttribute(Name="PdIBase", Namespace="http://www.teamsystem.com/CS/2015/11")]
    [System.SerializableAttribute()]
    internal class PdIBase : object, IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
    
    [DataContractAttribute(Name="SoggettoDC", Namespace="http://www.teamsystem.com/CS/2015/03")]
    internal class SoggettoDC : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMemberAttribute()] internal string CodiceFiscale { get; set; }
        [DataMemberAttribute()] internal string Cognome { get; set; }
        [DataMemberAttribute()] internal string Denominazione { get; set; }
        [DataMemberAttribute()] internal string IdPaese { get; set; }
        [DataMemberAttribute()] internal string Nome { get; set; }
        [DataMemberAttribute()] internal string PartitaIVA { get; set; }
    }
    
    [DataContractAttribute(Name="NameValueDC", Namespace="http://www.teamsystem.com/CS/2015/03")]
    internal class NameValueDC : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="UploadPdIInputDC", Namespace="http://www.teamsystem.com/CS/2015/03")]
    internal class UploadPdIInputDC : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMemberAttribute(IsRequired=true)] internal byte[] PdI { get; set; }
        [DataMemberAttribute(IsRequired=true)] internal SoggettoDC SoggettoTitolare { get; set; }
    }
    
    [DataContractAttribute(Name="UploadTypedPdIInputDC", Namespace="http://www.teamsystem.com/CS/2015/03")]
    internal class UploadTypedPdIInputDC : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="UploadPdIOutputDC", Namespace="http://www.teamsystem.com/CS/2015/03")]
    internal class UploadPdIOutputDC : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMemberAttribute()] internal System.DateTime DateChangeStatus { get; set; }
        [DataMemberAttribute()] internal System.DateTime DateCreation { get; set; }
        [DataMemberAttribute()] internal int IdDoc { get; set; }
        [DataMemberAttribute()] internal int IdPdI { get; set; }
        [DataMemberAttribute()] internal int IdStatus { get; set; }
        [DataMemberAttribute()] internal string StatusName { get; set; }
    }
    
    [DataContractAttribute(Name="DownloadFileOutputDC", Namespace="http://www.teamsystem.com/CS/2015/03")]
    internal class DownloadFileOutputDC : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="DownloadACCOutputDC", Namespace="http://www.teamsystem.com/CS/2017/03")]
    internal class DownloadACCOutputDC : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
