/*
 * Maps the XpoAzienda table to a read-only object that sits at the top of the shown hierarchy. Its
 * two collections are filled from Attivita.Azienda and Esercizio.Azienda through the association
 * names AttivitaxAzienda and EserciziXAzienda. Scalar fields hold the key, a description, a
 * currency string and a VirtualDelete flag, all set directly by their setters.
 */
using System;
using DevExpress.Xpo; 
using DevExpress.Data.Filtering; 
using System.ComponentModel;

namespace Lorbemex.OBRAZO.Legacy.ReadOnly
{
	[PersistentAttribute("XpoAzienda"), OptimisticLocking(false)]
	public class Azienda : XPBaseObjectReadOnly
	{
        public Azienda() : base() { } 
		public Azienda(DevExpress.Xpo.Session session) : base(session) { } 

		[Association("AttivitaxAzienda", typeof(Attivita))]
		public XPCollection ElencoAttivita
        {
            // GetCollection looks up the association by the property name, so this string has to
            // match ElencoAttivita exactly.
            get { return GetCollection("ElencoAttivita"); }
        }
		

		[Association("EserciziXAzienda", typeof(Esercizio))]
		public XPCollection ElencoEsercizi
        {
            get { return GetCollection("ElencoEsercizi"); }
        }
		
		
		/// <summary>
		/// Starts at -1 on an unloaded object. On load it takes the IDAzienda column value, which
		/// XPO uses as the identity.
		/// </summary>
		int _idAzienda = -1;
		[PersistentAttribute("IDAzienda"), Key(false)]
		public int OID
		{
			get { return _idAzienda; }
			set
			{
				_idAzienda = value;
			}
		}
		private string _descrizione = String.Empty;
		[PersistentAttribute("Descrizione")]
		public string Descrizione
		{
			get { return _descrizione; }
			set
			{
				_descrizione = value;
			}
		}
        private string _valuta = String.Empty;
		[PersistentAttribute("Valuta")]
		public string Valuta
		{
			get { return _valuta; }
			set
			{
				_valuta = value;
			}
		}
		private bool _virtualDelete;
		[PersistentAttribute("VirtualDelete")]
		public bool VirtualDelete
		{
			get { return _virtualDelete; }
			set
			{
				_virtualDelete = value;
			}
		}		
	}



}
