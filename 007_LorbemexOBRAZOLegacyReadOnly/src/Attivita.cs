/*
 * Maps each row of the AttivitaAzienda table to a read-only XPO object. The object holds a key, a
 * description and a VirtualDelete flag. It links upward to Azienda and downward to Filiale, and it
 * pairs with Azienda.ElencoAttivita and Filiale.Attivita through shared association names.
 */
using DevExpress.Xpo; 
using DevExpress.Data.Filtering; 
using System.ComponentModel;

namespace Lorbemex.OBRAZO.Legacy.ReadOnly
{
	[PersistentAttribute("AttivitaAzienda"), OptimisticLocking(false)]
	public class Attivita : XPBaseObjectReadOnly
	{
		public Attivita() : base() { } 
		public Attivita(DevExpress.Xpo.Session session) : base(session) { } 

		/// <summary>
		/// The reference is stored in column IDAzienda. XPO pairs it with Azienda.ElencoAttivita
		/// only because both ends use the same association name, AttivitaxAzienda.
		/// </summary>
		[Association("AttivitaxAzienda"), PersistentAttribute("IDAzienda")]
		public Azienda Azienda
		{
			get { return azienda; }
			set
			{
				azienda = value;
			}
		}
		Azienda azienda;

		/// <summary>
		/// XPO fills this collection from Filiale rows whose Attivita reference points here,
		/// matched through the FilialixAttivita name.
		/// </summary>
		[Association("FilialixAttivita", typeof(Filiale))]
		public XPCollection ElencoFiliali
        {
            get { return GetCollection("ElencoFiliali"); }
        }

		/// <summary>
		/// Stays -1 until XPO loads the row. Key(false) means XPO never generates this value.
		/// </summary>
		int _IDAttivitaAzienda = -1;
		[PersistentAttribute("IDAttivitaAzienda"), Key(false)]
		public int OID
		{
			get { return _IDAttivitaAzienda; }
			set
			{
                _IDAttivitaAzienda = value;
			}
		}
		
		string _attivitaAzienda = string.Empty;
		[PersistentAttribute("AttivitaAzienda")]
		public string Descrizione
		{
			get { return _attivitaAzienda; }
			set
			{
				_attivitaAzienda = value;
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
