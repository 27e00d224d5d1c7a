/*
 * Maps rows of the RepOggettiPerAppuntamento table to an XPO object whose six properties go
 * through XPO's property store, so each assignment is tracked as a change and written when the
 * owning Session commits.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace TalviTra.Scheduler.Xpo
{
	/// <summary>
	/// Optimistic locking is off, so XPO adds no lock column and an update overwrites the row
	/// without checking whether another session changed it first.
	/// </summary>
	[Persistent("RepOggettiPerAppuntamento")]
	[OptimisticLocking(false)]
	public class RepOggettiPerAppuntamento : XPBaseObject
	{
		public RepOggettiPerAppuntamento() : base() { }
		public RepOggettiPerAppuntamento(Session session) : base(session) { }

		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}
        /// <summary>
        /// Each string passed to GetPropertyValue and SetPropertyValue must equal the property's
        /// own name, or the accessor would use a different stored value.
        /// </summary>
        public int IDAppuntamentoEtichetta
        {
            get { return GetPropertyValue<int>("IDAppuntamentoEtichetta"); }
            set { SetPropertyValue<int>("IDAppuntamentoEtichetta", value); }
        }

        public int IDAzienda
        {
            get { return GetPropertyValue<int>("IDAzienda"); }
            set { SetPropertyValue<int>("IDAzienda", value); }
        }

        public int IDUtente
        {
            get { return GetPropertyValue<int>("IDUtente"); }
            set { SetPropertyValue<int>("IDUtente", value); }
        }

        public int ID
        {
            get { return GetPropertyValue<int>("ID"); }
            set { SetPropertyValue<int>("ID", value); }
        }

        public DateTime DataScadenza
        {
            get { return GetPropertyValue<DateTime>("DataScadenza"); }
            set { SetPropertyValue<DateTime>("DataScadenza", value); }
        }

        public Guid IDAppuntamento
        {
            get { return GetPropertyValue<Guid>("IDAppuntamento"); }
            set { SetPropertyValue<Guid>("IDAppuntamento", value); }
        }

	}
	
}
