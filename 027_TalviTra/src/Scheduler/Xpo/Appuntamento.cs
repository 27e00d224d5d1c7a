/*
 * Maps one appointment row to the persistent table Appuntamento through XPO. Every property reads
 * and writes its value through GetPropertyValue and SetPropertyValue under its own name, so XPO
 * tracks changes per property and each string must match its property name. No property has logic
 * of its own; dates, flags and ids are stored exactly as given.
 */
using System;
using DevExpress.Xpo;

namespace TalviTra.Scheduler.Xpo
{
    [Persistent("Appuntamento")]
    public class Appuntamento : XPBaseObject
    {
        /// <summary>
        /// Without a session the object is attached to XPO's default session; use the session
        /// constructor when the object must belong to a specific session or unit of work.
        /// </summary>
        public Appuntamento()
      : base() { }
        public Appuntamento(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// The Guid key is not generated by XPO, so the caller must assign a unique value before
        /// the first save.
        /// </summary>
        [Key(AutoGenerate = false)]
        public System.Guid IDAppuntamento
        {
            get { return GetPropertyValue<Guid>("IDAppuntamento"); }
            set { SetPropertyValue<Guid>("IDAppuntamento", value); }
        }

        public Int32 Tipo
        {
            get { return GetPropertyValue<Int32>("Tipo"); }
            set { SetPropertyValue<Int32>("Tipo", value); }
        }

        public DateTime DataInizio
        {
            get { return GetPropertyValue<DateTime>("DataInizio"); }
            set { SetPropertyValue<DateTime>("DataInizio", value); }
        }

        public DateTime DataFine
        {
            get { return GetPropertyValue<DateTime>("DataFine"); }
            set { SetPropertyValue<DateTime>("DataFine", value); }
        }

        public Boolean TuttoIlGiorno
        {
            get { return GetPropertyValue<Boolean>("TuttoIlGiorno"); }
            set { SetPropertyValue<Boolean>("TuttoIlGiorno", value); }
        }

        /// <summary>
        /// DbType fixes the column as nvarchar(100) when XPO creates the schema; Luogo below uses
        /// nvarchar(50).
        /// </summary>
        [DbType("nvarchar(100)")]
        public String Oggetto
        {
            get { return GetPropertyValue<String>("Oggetto"); }
            set { SetPropertyValue<String>("Oggetto", value); }
        }

        [DbType("nvarchar(50)")]
        public String Luogo
        {
            get { return GetPropertyValue<String>("Luogo"); }
            set { SetPropertyValue<String>("Luogo", value); }
        }

        public String Descrizione
        {
            get { return GetPropertyValue<String>("Descrizione"); }
            set { SetPropertyValue<String>("Descrizione", value); }
        }

        public Int32 Stato
        {
            get { return GetPropertyValue<Int32>("Stato"); }
            set { SetPropertyValue<Int32>("Stato", value); }
        }

        public Int32 Etichetta
        {
            get { return GetPropertyValue<Int32>("Etichetta"); }
            set { SetPropertyValue<Int32>("Etichetta", value); }
        }

        /// <summary>
        /// Risorse, InfoRicorrenza and InfoPromemoria are kept as plain strings; this class neither
        /// builds nor checks their content.
        /// </summary>
        public String Risorse
        {
            get { return GetPropertyValue<String>("Risorse"); }
            set { SetPropertyValue<String>("Risorse", value); }
        }

        public String InfoRicorrenza
        {
            get { return GetPropertyValue<String>("InfoRicorrenza"); }
            set { SetPropertyValue<String>("InfoRicorrenza", value); }
        }

        public String InfoPromemoria
        {
            get { return GetPropertyValue<String>("InfoPromemoria"); }
            set { SetPropertyValue<String>("InfoPromemoria", value); }
        }

        public Boolean Privato
        {
            get { return GetPropertyValue<Boolean>("Privato"); }
            set { SetPropertyValue<Boolean>("Privato", value); }
        }

        public Int32 IDUtente
        {
            get { return GetPropertyValue<Int32>("IDUtente"); }
            set { SetPropertyValue<Int32>("IDUtente", value); }
        }

        public Int32 IDAzienda
        {
            get { return GetPropertyValue<Int32>("IDAzienda"); }
            set { SetPropertyValue<Int32>("IDAzienda", value); }
        }
    }
}
