/*
 * Entity mapped to the AttivitaPianificataHistory table and also exposed to COM. Optional
 * identifiers are stored as nullable columns. The COM interface IAttivitaPianificataHistory sees
 * them as plain int and Guid, through explicit implementations that unwrap the nullable
 * properties. Code holding the class type sees the nullable properties, while COM clients and code
 * holding the interface see the unwrapped ones.
 */
namespace Lorbemex.OBRAZO.ActivityHistory.Model {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.GuidAttribute("23EDA71F-9B35-49F5-B74D-43E7A55D789F")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.ComponentModel.DataAnnotations.Schema.TableAttribute("AttivitaPianificataHistory")]
    public class AttivitaPianificataHistory : IAttivitaPianificataHistory {
        
        /// <summary>
        /// With Identity the database assigns ID on insert and EF writes it back after SaveChanges,
        /// so a new, unsaved entity has ID 0.
        /// </summary>
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }
        
        /// <summary>
        /// The enum is stored as its underlying int, so aliases in TipoAttivitaPianificata cannot
        /// be told apart once saved.
        /// </summary>
        public TipoAttivitaPianificata TipoAttivita { get; set; }
        
        public System.DateTime DataCreazione { get; set; }
        
        public string Titolo { get; set; }
        
        public string Dettaglio { get; set; }
        
        public TipoHistory TipoHistory { get; set; }
        
        public string MachineName { get; set; }
        
        public Nullable<int> IDOggetto { get; set; }
        
        public Nullable<int> IDTipoOggetto { get; set; }
        
        public Nullable<int> IDAzienda { get; set; }
        
        public Nullable<System.Guid> IDDocumento { get; set; }
        
        /// <summary>
        /// The getter uses .Value and throws InvalidOperationException when the row has no
        /// document; the setter always stores a value, so the column cannot be cleared through the
        /// interface.
        /// </summary>
        System.Guid Lorbemex.OBRAZO.ActivityHistory.IAttivitaPianificataHistory.IDDocumento {
            get {
                return IDDocumento.Value;
            }
            set {
                IDDocumento = value;
            }
        }
        
        /// <summary>
        /// Same pattern: readable through the interface only when the column is non-null.
        /// </summary>
        int Lorbemex.OBRAZO.ActivityHistory.IAttivitaPianificataHistory.IDOggetto {
            get {
                return IDOggetto.Value;
            }
            set {
                IDOggetto = value;
            }
        }
        
        int Lorbemex.OBRAZO.ActivityHistory.IAttivitaPianificataHistory.IDTipoOggetto {
            get {
                return IDTipoOggetto.Value;
            }
            set {
                IDTipoOggetto = value;
            }
        }
        
        /// <summary>
        /// Rows written through ActivityHistoryServices with idAzienda -1 have a null column, so
        /// reading this property through COM throws.
        /// </summary>
        int Lorbemex.OBRAZO.ActivityHistory.IAttivitaPianificataHistory.IDAzienda {
            get {
                return IDAzienda.Value;
            }
            set {
                IDAzienda = value;
            }
        }
    }
}
