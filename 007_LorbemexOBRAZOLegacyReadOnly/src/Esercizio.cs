/*
 * Maps the Esercizio table to a read-only object with a key, an IDTipoEsercizio value and a
 * VirtualDelete flag. Its Azienda reference pairs with Azienda.ElencoEsercizi.
 */
using DevExpress.Xpo; 
using DevExpress.Data.Filtering; 
using System.ComponentModel;

namespace Lorbemex.OBRAZO.Legacy.ReadOnly
{	
	[PersistentAttribute("Esercizio"), OptimisticLocking(false)]
	public class Esercizio : XPBaseObjectReadOnly
	{
		public Esercizio() : base() { } 
		public Esercizio(DevExpress.Xpo.Session session) : base(session) { } 
				
		private int _iDEsercizio;
		[PersistentAttribute("IDEsercizio"), Key(false)]
		public int OID
		{
			get { return _iDEsercizio; }
			set
			{
				 _iDEsercizio = value;
			}
		}	
		
		private int _iDTipoEsercizio;
		public int IDTipoEsercizio
		{
			get { return _iDTipoEsercizio; }
			set
			{
				 _iDTipoEsercizio = value;
			}
		}	
		
		private Azienda _azienda;
		/// <summary>
		/// Stored in column IDAzienda. The association name EserciziXAzienda must match the
		/// collection on Azienda for XPO to link the two ends.
		/// </summary>
		[Association("EserciziXAzienda"), PersistentAttribute("IDAzienda")]
		public Azienda Azienda
		{
			get { return _azienda; }
			set
			{
				 _azienda = value;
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
	}
}
