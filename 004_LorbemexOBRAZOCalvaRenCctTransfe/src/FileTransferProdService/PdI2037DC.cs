namespace Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferProdService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.teamsystem.com/CS/2015/11", Name="PdI2037DC")]
    internal class PdI2037DC : PdIBase {
        
        private int AnnoField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ContribuenteField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> DataIncaricoRevocaField;
        
        private PdIFileType FileTypeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string TipoField;
        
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
        internal System.Nullable<System.DateTime> DataIncaricoRevoca {
            get {
                return this.DataIncaricoRevocaField;
            }
            set {
                if ((this.DataIncaricoRevocaField.Equals(value) != true)) {
                    this.DataIncaricoRevocaField = value;
                    this.RaisePropertyChanged("DataIncaricoRevoca");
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
        internal string Tipo {
            get {
                return this.TipoField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoField, value) != true)) {
                    this.TipoField = value;
                    this.RaisePropertyChanged("Tipo");
                }
            }
        }
    }
}
