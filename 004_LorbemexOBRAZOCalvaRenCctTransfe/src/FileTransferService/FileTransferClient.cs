namespace Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2080DC", Namespace="http://www.teamsystem.com/CS/2015/11")]
    [System.SerializableAttribute()]
    internal class PdI2080DC : PdIBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceFiscaleEmittenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataEmissioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DenominazioneDestinatarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DenominazioneEmittenteField;
        
        private PdIFileType FileTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentificativoFiscaleDestinatarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroMatricolaRegistratoreCassaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroScontrinoRicevutaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PartitaIvaEmittenteField;
        
        private int PeriodoImpostaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UbicazioneEsercizioField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string CodiceFiscaleEmittente {
            get {
                return this.CodiceFiscaleEmittenteField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceFiscaleEmittenteField, value) != true)) {
                    this.CodiceFiscaleEmittenteField = value;
                    this.RaisePropertyChanged("CodiceFiscaleEmittente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<System.DateTime> DataEmissione {
            get {
                return this.DataEmissioneField;
            }
            set {
                if ((this.DataEmissioneField.Equals(value) != true)) {
                    this.DataEmissioneField = value;
                    this.RaisePropertyChanged("DataEmissione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string DenominazioneDestinatario {
            get {
                return this.DenominazioneDestinatarioField;
            }
            set {
                if ((object.ReferenceEquals(this.DenominazioneDestinatarioField, value) != true)) {
                    this.DenominazioneDestinatarioField = value;
                    this.RaisePropertyChanged("DenominazioneDestinatario");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string DenominazioneEmittente {
            get {
                return this.DenominazioneEmittenteField;
            }
            set {
                if ((object.ReferenceEquals(this.DenominazioneEmittenteField, value) != true)) {
                    this.DenominazioneEmittenteField = value;
                    this.RaisePropertyChanged("DenominazioneEmittente");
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
        internal string IdentificativoFiscaleDestinatario {
            get {
                return this.IdentificativoFiscaleDestinatarioField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentificativoFiscaleDestinatarioField, value) != true)) {
                    this.IdentificativoFiscaleDestinatarioField = value;
                    this.RaisePropertyChanged("IdentificativoFiscaleDestinatario");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string Note {
            get {
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string NumeroMatricolaRegistratoreCassa {
            get {
                return this.NumeroMatricolaRegistratoreCassaField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroMatricolaRegistratoreCassaField, value) != true)) {
                    this.NumeroMatricolaRegistratoreCassaField = value;
                    this.RaisePropertyChanged("NumeroMatricolaRegistratoreCassa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string NumeroScontrinoRicevuta {
            get {
                return this.NumeroScontrinoRicevutaField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroScontrinoRicevutaField, value) != true)) {
                    this.NumeroScontrinoRicevutaField = value;
                    this.RaisePropertyChanged("NumeroScontrinoRicevuta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string PartitaIvaEmittente {
            get {
                return this.PartitaIvaEmittenteField;
            }
            set {
                if ((object.ReferenceEquals(this.PartitaIvaEmittenteField, value) != true)) {
                    this.PartitaIvaEmittenteField = value;
                    this.RaisePropertyChanged("PartitaIvaEmittente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        internal int PeriodoImposta {
            get {
                return this.PeriodoImpostaField;
            }
            set {
                if ((this.PeriodoImpostaField.Equals(value) != true)) {
                    this.PeriodoImpostaField = value;
                    this.RaisePropertyChanged("PeriodoImposta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string UbicazioneEsercizio {
            get {
                return this.UbicazioneEsercizioField;
            }
            set {
                if ((object.ReferenceEquals(this.UbicazioneEsercizioField, value) != true)) {
                    this.UbicazioneEsercizioField = value;
                    this.RaisePropertyChanged("UbicazioneEsercizio");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2081DC", Namespace="http://www.teamsystem.com/CS/2017/05")]
    [System.SerializableAttribute()]
    internal class PdI2081DC : PdIBase {
        
        private int AnnoRiferimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceFiscaleIntermediarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataRegistrazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataTrasmissioneAgenziaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DenominazioneContribuenteField;
        
        private PdIFileType FileTypeField;
        
        private string IdentificativoFiscaleContribuenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeFileTrasmessoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PeriodoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<TipoFile> TipoFileField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        internal int AnnoRiferimento {
            get {
                return this.AnnoRiferimentoField;
            }
            set {
                if ((this.AnnoRiferimentoField.Equals(value) != true)) {
                    this.AnnoRiferimentoField = value;
                    this.RaisePropertyChanged("AnnoRiferimento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string CodiceFiscaleIntermediario {
            get {
                return this.CodiceFiscaleIntermediarioField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceFiscaleIntermediarioField, value) != true)) {
                    this.CodiceFiscaleIntermediarioField = value;
                    this.RaisePropertyChanged("CodiceFiscaleIntermediario");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<System.DateTime> DataDocumento {
            get {
                return this.DataDocumentoField;
            }
            set {
                if ((this.DataDocumentoField.Equals(value) != true)) {
                    this.DataDocumentoField = value;
                    this.RaisePropertyChanged("DataDocumento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<System.DateTime> DataRegistrazione {
            get {
                return this.DataRegistrazioneField;
            }
            set {
                if ((this.DataRegistrazioneField.Equals(value) != true)) {
                    this.DataRegistrazioneField = value;
                    this.RaisePropertyChanged("DataRegistrazione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<System.DateTime> DataTrasmissioneAgenzia {
            get {
                return this.DataTrasmissioneAgenziaField;
            }
            set {
                if ((this.DataTrasmissioneAgenziaField.Equals(value) != true)) {
                    this.DataTrasmissioneAgenziaField = value;
                    this.RaisePropertyChanged("DataTrasmissioneAgenzia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string DenominazioneContribuente {
            get {
                return this.DenominazioneContribuenteField;
            }
            set {
                if ((object.ReferenceEquals(this.DenominazioneContribuenteField, value) != true)) {
                    this.DenominazioneContribuenteField = value;
                    this.RaisePropertyChanged("DenominazioneContribuente");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        internal string IdentificativoFiscaleContribuente {
            get {
                return this.IdentificativoFiscaleContribuenteField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentificativoFiscaleContribuenteField, value) != true)) {
                    this.IdentificativoFiscaleContribuenteField = value;
                    this.RaisePropertyChanged("IdentificativoFiscaleContribuente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string NomeFileTrasmesso {
            get {
                return this.NomeFileTrasmessoField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeFileTrasmessoField, value) != true)) {
                    this.NomeFileTrasmessoField = value;
                    this.RaisePropertyChanged("NomeFileTrasmesso");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string Note {
            get {
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string NumeroDocumento {
            get {
                return this.NumeroDocumentoField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroDocumentoField, value) != true)) {
                    this.NumeroDocumentoField = value;
                    this.RaisePropertyChanged("NumeroDocumento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string Periodo {
            get {
                return this.PeriodoField;
            }
            set {
                if ((object.ReferenceEquals(this.PeriodoField, value) != true)) {
                    this.PeriodoField = value;
                    this.RaisePropertyChanged("Periodo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<TipoFile> TipoFile {
            get {
                return this.TipoFileField;
            }
            set {
                if ((this.TipoFileField.Equals(value) != true)) {
                    this.TipoFileField = value;
                    this.RaisePropertyChanged("TipoFile");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2082DC", Namespace="http://www.teamsystem.com/CS/2017/05")]
    [System.SerializableAttribute()]
    internal class PdI2082DC : PdIBase {
        
        private int AnnoImpostaField;
        
        private string CodiceFiscaleContribuenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceFiscaleIntermediarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataTrasmissioneAgenziaField;
        
        private PdIFileType FileTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MeseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeFileTrasmessoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TrimestreField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        internal int AnnoImposta {
            get {
                return this.AnnoImpostaField;
            }
            set {
                if ((this.AnnoImpostaField.Equals(value) != true)) {
                    this.AnnoImpostaField = value;
                    this.RaisePropertyChanged("AnnoImposta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        internal string CodiceFiscaleContribuente {
            get {
                return this.CodiceFiscaleContribuenteField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceFiscaleContribuenteField, value) != true)) {
                    this.CodiceFiscaleContribuenteField = value;
                    this.RaisePropertyChanged("CodiceFiscaleContribuente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string CodiceFiscaleIntermediario {
            get {
                return this.CodiceFiscaleIntermediarioField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceFiscaleIntermediarioField, value) != true)) {
                    this.CodiceFiscaleIntermediarioField = value;
                    this.RaisePropertyChanged("CodiceFiscaleIntermediario");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<System.DateTime> DataTrasmissioneAgenzia {
            get {
                return this.DataTrasmissioneAgenziaField;
            }
            set {
                if ((this.DataTrasmissioneAgenziaField.Equals(value) != true)) {
                    this.DataTrasmissioneAgenziaField = value;
                    this.RaisePropertyChanged("DataTrasmissioneAgenzia");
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
        internal string Mese {
            get {
                return this.MeseField;
            }
            set {
                if ((object.ReferenceEquals(this.MeseField, value) != true)) {
                    this.MeseField = value;
                    this.RaisePropertyChanged("Mese");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string NomeFileTrasmesso {
            get {
                return this.NomeFileTrasmessoField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeFileTrasmessoField, value) != true)) {
                    this.NomeFileTrasmessoField = value;
                    this.RaisePropertyChanged("NomeFileTrasmesso");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string Note {
            get {
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string Trimestre {
            get {
                return this.TrimestreField;
            }
            set {
                if ((object.ReferenceEquals(this.TrimestreField, value) != true)) {
                    this.TrimestreField = value;
                    this.RaisePropertyChanged("Trimestre");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2083DC", Namespace="http://www.teamsystem.com/CS/2017/05")]
    [System.SerializableAttribute()]
    internal class PdI2083DC : PdIBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceIdentificativoField;
        
        private System.DateTime DataProtocolloField;
        
        private string DestinatarioField;
        
        private PdIFileType FileTypeField;
        
        private string IdentificativoAOOField;
        
        private string IdentificativoAmministrazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentificativoInternoDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentificativoInternoFascicoloField;
        
        private string MittenteField;
        
        private int PeriodoRiferimentoField;
        
        private string ProgressivoProtocolloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoDocumentoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string CodiceIdentificativo {
            get {
                return this.CodiceIdentificativoField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceIdentificativoField, value) != true)) {
                    this.CodiceIdentificativoField = value;
                    this.RaisePropertyChanged("CodiceIdentificativo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        internal System.DateTime DataProtocollo {
            get {
                return this.DataProtocolloField;
            }
            set {
                if ((this.DataProtocolloField.Equals(value) != true)) {
                    this.DataProtocolloField = value;
                    this.RaisePropertyChanged("DataProtocollo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        internal string Destinatario {
            get {
                return this.DestinatarioField;
            }
            set {
                if ((object.ReferenceEquals(this.DestinatarioField, value) != true)) {
                    this.DestinatarioField = value;
                    this.RaisePropertyChanged("Destinatario");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        internal string IdentificativoAOO {
            get {
                return this.IdentificativoAOOField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentificativoAOOField, value) != true)) {
                    this.IdentificativoAOOField = value;
                    this.RaisePropertyChanged("IdentificativoAOO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        internal string IdentificativoAmministrazione {
            get {
                return this.IdentificativoAmministrazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentificativoAmministrazioneField, value) != true)) {
                    this.IdentificativoAmministrazioneField = value;
                    this.RaisePropertyChanged("IdentificativoAmministrazione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string IdentificativoInternoDocumento {
            get {
                return this.IdentificativoInternoDocumentoField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentificativoInternoDocumentoField, value) != true)) {
                    this.IdentificativoInternoDocumentoField = value;
                    this.RaisePropertyChanged("IdentificativoInternoDocumento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string IdentificativoInternoFascicolo {
            get {
                return this.IdentificativoInternoFascicoloField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentificativoInternoFascicoloField, value) != true)) {
                    this.IdentificativoInternoFascicoloField = value;
                    this.RaisePropertyChanged("IdentificativoInternoFascicolo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        internal string Mittente {
            get {
                return this.MittenteField;
            }
            set {
                if ((object.ReferenceEquals(this.MittenteField, value) != true)) {
                    this.MittenteField = value;
                    this.RaisePropertyChanged("Mittente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        internal int PeriodoRiferimento {
            get {
                return this.PeriodoRiferimentoField;
            }
            set {
                if ((this.PeriodoRiferimentoField.Equals(value) != true)) {
                    this.PeriodoRiferimentoField = value;
                    this.RaisePropertyChanged("PeriodoRiferimento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        internal string ProgressivoProtocollo {
            get {
                return this.ProgressivoProtocolloField;
            }
            set {
                if ((object.ReferenceEquals(this.ProgressivoProtocolloField, value) != true)) {
                    this.ProgressivoProtocolloField = value;
                    this.RaisePropertyChanged("ProgressivoProtocollo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string TipoDocumento {
            get {
                return this.TipoDocumentoField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoDocumentoField, value) != true)) {
                    this.TipoDocumentoField = value;
                    this.RaisePropertyChanged("TipoDocumento");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DownloadFileInputDC", Namespace="http://www.teamsystem.com/CS/2015/03")]
    [System.SerializableAttribute()]
    internal class DownloadFileInputDC : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int IdDocField;
        
        private int IdObjectField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        internal int IdDoc {
            get {
                return this.IdDocField;
            }
            set {
                if ((this.IdDocField.Equals(value) != true)) {
                    this.IdDocField = value;
                    this.RaisePropertyChanged("IdDoc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        internal int IdObject {
            get {
                return this.IdObjectField;
            }
            set {
                if ((this.IdObjectField.Equals(value) != true)) {
                    this.IdObjectField = value;
                    this.RaisePropertyChanged("IdObject");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DownloadACCInputDC", Namespace="http://www.teamsystem.com/CS/2017/03")]
    [System.SerializableAttribute()]
    internal class DownloadACCInputDC : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int IdObjectAttestatoField;
        
        private int IdObjectPdIField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        internal int IdObjectAttestato {
            get {
                return this.IdObjectAttestatoField;
            }
            set {
                if ((this.IdObjectAttestatoField.Equals(value) != true)) {
                    this.IdObjectAttestatoField = value;
                    this.RaisePropertyChanged("IdObjectAttestato");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        internal int IdObjectPdI {
            get {
                return this.IdObjectPdIField;
            }
            set {
                if ((this.IdObjectPdIField.Equals(value) != true)) {
                    this.IdObjectPdIField = value;
                    this.RaisePropertyChanged("IdObjectPdI");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class FileTransferClient : System.ServiceModel.ClientBase<IFileTransfer>, IFileTransfer {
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
        
        public Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.UploadPdIOutputDC UploadPdI(Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.UserIdentityInputDC UserIdentity, Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.UploadPdIInputDC UploadPdI1) {
            return base.Channel.UploadPdI(UserIdentity, UploadPdI1);
        }
        
        public System.Threading.Tasks.Task<Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.UploadPdIOutputDC> UploadPdIAsync(Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.UserIdentityInputDC UserIdentity, Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.UploadPdIInputDC UploadPdI) {
            return base.Channel.UploadPdIAsync(UserIdentity, UploadPdI);
        }
        
        public Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.UploadPdIOutputDC UploadTypedPdI(Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.UserIdentityInputDC UserIdentity, Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.UploadTypedPdIInputDC UploadPdI) {
            return base.Channel.UploadTypedPdI(UserIdentity, UploadPdI);
        }
        
        public System.Threading.Tasks.Task<Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.UploadPdIOutputDC> UploadTypedPdIAsync(Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.UserIdentityInputDC UserIdentity, Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.UploadTypedPdIInputDC UploadPdI) {
            return base.Channel.UploadTypedPdIAsync(UserIdentity, UploadPdI);
        }
        
        public Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.DownloadFileOutputDC DownloadFile(Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.UserIdentityInputDC UserIdentity, Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.DownloadFileInputDC DownloadFile1) {
            return base.Channel.DownloadFile(UserIdentity, DownloadFile1);
        }
        
        public System.Threading.Tasks.Task<Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.DownloadFileOutputDC> DownloadFileAsync(Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.UserIdentityInputDC UserIdentity, Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.DownloadFileInputDC DownloadFile) {
            return base.Channel.DownloadFileAsync(UserIdentity, DownloadFile);
        }
        
        public Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.DownloadACCOutputDC DownloadFileAttestatoCorrettaConservazione(Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.UserIdentityInputDC UserIdentity, Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.DownloadACCInputDC downloadFile) {
            return base.Channel.DownloadFileAttestatoCorrettaConservazione(UserIdentity, downloadFile);
        }
        
        public System.Threading.Tasks.Task<Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.DownloadACCOutputDC> DownloadFileAttestatoCorrettaConservazioneAsync(Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.UserIdentityInputDC UserIdentity, Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferService.DownloadACCInputDC downloadFile) {
            return base.Channel.DownloadFileAttestatoCorrettaConservazioneAsync(UserIdentity, downloadFile);
        }
    }
}

namespace Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferProdService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseUserIdentityInputDC", Namespace="http://www.teamsystem.com/CS/2015/03")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferProdService.UserIdentityInputDC))]
    [System.SerializableAttribute()]
    internal class BaseUserIdentityInputDC : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferProdService.NameValueDC[] OptionsField;
        
        private string UsernameField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferProdService.NameValueDC[] Options {
            get {
                return this.OptionsField;
            }
            set {
                if ((object.ReferenceEquals(this.OptionsField, value) != true)) {
                    this.OptionsField = value;
                    this.RaisePropertyChanged("Options");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        internal string Username {
            get {
                return this.UsernameField;
            }
            set {
                if ((object.ReferenceEquals(this.UsernameField, value) != true)) {
                    this.UsernameField = value;
                    this.RaisePropertyChanged("Username");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserIdentityInputDC", Namespace="http://www.teamsystem.com/CS/2015/03")]
    [System.SerializableAttribute()]
    internal class UserIdentityInputDC : Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferProdService.BaseUserIdentityInputDC {
        
        private string SecurityTokenField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        internal string SecurityToken {
            get {
                return this.SecurityTokenField;
            }
            set {
                if ((object.ReferenceEquals(this.SecurityTokenField, value) != true)) {
                    this.SecurityTokenField = value;
                    this.RaisePropertyChanged("SecurityToken");
                }
            }
        }
    }
}
