namespace Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferProdService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.teamsystem.com/CS/2015/11", Name="PdI2038DC")]
    internal class PdI2038DC : PdIBase {
        
        private int AnnoField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ContribuenteField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> DataImpegnoField;
        
        private PdIFileType FileTypeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string TipoImpegnoField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        internal int Anno {
            get {
                return this.AnnoField;
            }
            set {
                if ((this.AnnoField.Equals(value) != true)) {
                    this.AnnoField = value;
                    this.RaisePropertyChanged("Anno");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string Contribuente {
            get {
                return this.ContribuenteField;
            }
            set {
                if ((object.ReferenceEquals(this.ContribuenteField, value) != true)) {
                    this.ContribuenteField = value;
                    this.RaisePropertyChanged("Contribuente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<System.DateTime> DataImpegno {
            get {
                return this.DataImpegnoField;
            }
            set {
                if ((this.DataImpegnoField.Equals(value) != true)) {
                    this.DataImpegnoField = value;
                    this.RaisePropertyChanged("DataImpegno");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        internal PdIFileType FileType {
            get {
                return this.FileTypeField;
            }
            set {
                if ((this.FileTypeField.Equals(value) != true)) {
                    this.FileTypeField = value;
                    this.RaisePropertyChanged("FileType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string TipoImpegno {
            get {
                return this.TipoImpegnoField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoImpegnoField, value) != true)) {
                    this.TipoImpegnoField = value;
                    this.RaisePropertyChanged("TipoImpegno");
                }
            }
        }
    }
}
