/*
 * Maps the Gruppo table to a read-only object holding a key, a name, a description and a
 * VirtualDelete flag. Its Utenti and AbilitazioniTipoOggetto collections are filled through
 * GetCollection from objects that reference this Gruppo under the matching association names.
 */
using DevExpress.Xpo; 
using DevExpress.Data.Filtering; 
using System.ComponentModel;

namespace Lorbemex.OBRAZO.Legacy.ReadOnly
{	
	[PersistentAttribute("Gruppo"), OptimisticLocking(false)]
	public class Gruppo : XPBaseObjectReadOnly
	{
		public Gruppo() : base() { } 
		public Gruppo(DevExpress.Xpo.Session session) : base(session) { } 
																		
		private int _OID;
		[PersistentAttribute("IDGruppo"), Key(false)]
		public int OID
		{
			get { return _OID; }
			set
			{
				 _OID = value;
			}
		}
		
		private string _nome;
		/// <summary>
		/// Column Gruppo is exposed as Nome. The unattributed Descrizione property maps to a column
		/// of its own name.
		/// </summary>
		[PersistentAttribute("Gruppo")]
		public string Nome
		{
			get { return _nome; }
			set
			{
				 _nome = value;
			}
		}	
		
		private string _descrizione;
		public string Descrizione
		{
			get { return _descrizione; }
			set
			{
				 _descrizione = value;
			}
		}

		private bool _virtualDelete = false;
		public bool VirtualDelete
		{
			get { return _virtualDelete; }
			set
			{
				 _virtualDelete = value;
			}
		}

		/// <summary>
		/// The string passed to GetCollection must equal the property name, Utenti, for XPO to
		/// resolve the GruppoUtenti association.
		/// </summary>
		[Association("GruppoUtenti", typeof(UtenteGruppo))]
		public XPCollection Utenti
        {
            get { return GetCollection("Utenti"); }
        }

		[Association("GruppoAbilitazioniTipoOggetto", typeof(AbilitaTipoOggettoGruppo))]
		public XPCollection AbilitazioniTipoOggetto
        {
            get { return GetCollection("AbilitazioniTipoOggetto"); }
        }


	}
}
