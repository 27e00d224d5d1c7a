namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Registration data of a received invoice, to be archived in CCT.
    /// </summary>
    [Table("FlussoPassivoCCT")]
    public class FlussoPassivoCCT
    {
        [Key]
        public Nullable<Guid> IDDocumento { get; set; }
        public int IDAzienda { get; set; }
        public Nullable<Guid> HubID { get; set; }
        public Nullable<int> PeriodoImposta { get; set; }
        public Nullable<int> NumeroRegistrazione { get; set; }
        public Nullable<DateTime> DataRegistrazione { get; set; }
    }
}
