/*
 * Maps rows of the RepOggettiPerAppuntamentoDaEliminare table to XPO objects, with the same
 * optimistic-locking setting and property-store access as RepOggettiPerAppuntamento. It adds the
 * Guid IDOggettoSorgentePerAppuntamento, has no IDUtente, and shares the other five property
 * names.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace TalviTra.Scheduler.Xpo
{
	[Persistent("RepOggettiPerAppuntamentoDaEliminare")]
	[OptimisticLocking(false)]
	public class RepOggettiPerAppuntamentoDaEliminare : XPBaseObject
	{
		public RepOggettiPerAppuntamentoDaEliminare() : base() { }
		public RepOggettiPerAppuntamentoDaEliminare(Session session) : base(session) { }

		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}

        public Guid IDOggettoSorgentePerAppuntamento
        {
            get { return GetPropertyValue<Guid>("IDOggettoSorgentePerAppuntamento"); }
            set { SetPropertyValue<Guid>("IDOggettoSorgentePerAppuntamento", value); }
        }

        public Guid IDAppuntamento
        {
            get { return GetPropertyValue<Guid>("IDAppuntamento"); }
            set { SetPropertyValue<Guid>("IDAppuntamento", value); }
        }

        /// <summary>
        /// Only the database column is renamed. Code and criteria keep using ID while SQL reads and
        /// writes IDOggettoSorgente, so the accessor key stays "ID" because it names the property,
        /// not the column.
        /// </summary>
        [Persistent("IDOggettoSorgente")]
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

		
	}
}
