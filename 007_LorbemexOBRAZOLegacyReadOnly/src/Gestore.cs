/*
 * Maps the Gestore table to a read-only object with a key and a name. The TipiOggetto collection
 * is filled through the TipoOggettoGestore association.
 */
using DevExpress.Xpo; 
using DevExpress.Data.Filtering; 
using System.ComponentModel;

namespace Lorbemex.OBRAZO.Legacy.ReadOnly
{	
	[PersistentAttribute("Gestore"), OptimisticLocking(false)]
	public class Gestore : XPBaseObjectReadOnly
	{
		public Gestore() : base() { } 
		public Gestore(DevExpress.Xpo.Session session) : base(session) { } 
																
		int _idGestore;
		/// <summary>
		/// The key is read from column IDGestore and is not generated by XPO.
		/// </summary>
		[PersistentAttribute("IDGestore"),Key(false)]
		public int OID
		{
			get { return _idGestore; }
			set
			{
				 _idGestore = value;
			}
		}
		
		private string _nome;
		[PersistentAttribute("Gestore")]
		public string Nome
		{
			get { return _nome; }
			set
			{
				 _nome = value;
			}
		}

		[Association("TipoOggettoGestore", typeof(TipoOggetto))]
		public XPCollection TipiOggetto
		{
			get { return GetCollection("TipiOggetto"); }
		}																															
	}
}
