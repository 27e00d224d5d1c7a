/*
 * Maps the Funzione table to a read-only object with a key, a name, a TipoOggetto reference and a
 * VirtualDelete flag. ElencoScadenza, ElencoScadenzeIncassi and ElencoArticolo fetch instances of
 * it by fixed key through GetObjectByKey.
 */
using DevExpress.Xpo; 
using DevExpress.Data.Filtering; 
using System.ComponentModel;

namespace Lorbemex.OBRAZO.Legacy.ReadOnly
{	
	[PersistentAttribute("Funzione"), OptimisticLocking(false)]
	public class Funzione : XPBaseObjectReadOnly
	{
		public Funzione() : base() { } 
		public Funzione(DevExpress.Xpo.Session session) : base(session) { } 

		[Association("FunzionePerVoceMenu", typeof(VoceMenu))]
		public XPCollection ElencoVociMenu
        {
            get { return GetCollection("ElencoVociMenu"); }
        }

		int _idFunzione;
		/// <summary>
		/// The OID read from column IDFunzione is the value that GetObjectByKey&lt;Funzione&gt;
		/// matches in the other classes.
		/// </summary>
		[PersistentAttribute("IDFunzione"), Key(false)]
		public int OID
		{
			get { return _idFunzione; }
			set
			{
				 _idFunzione = value;
			}
		}
		
		private string _nome;
		[PersistentAttribute("Funzione")]
		public string Nome
		{
			get { return _nome; }
			set
			{
				 _nome = value;
			}
		}	
		
		private TipoOggetto _tipoOggetto;
		/// <summary>
		/// Stored in column IDTipoOggetto. XPO pairs it through the FunzioneTipoOggetto association
		/// name.
		/// </summary>
		[PersistentAttribute("IDTipoOggetto"), Association("FunzioneTipoOggetto")]
		public TipoOggetto TipoOggetto
		{
			get { return _tipoOggetto; }
			set
			{
				 _tipoOggetto = value;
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
