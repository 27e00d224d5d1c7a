/*
 * Maps rows of XpoAvvioVistaScadenzeIncassi to a read-only, Serializable object. Each row carries
 * customer and document fields, instalment number, date and amount, payment type, identifiers and
 * a branch. Every field has an initializer, so a freshly constructed object shows recognisable
 * placeholder values until XPO loads a row. As in ElencoScadenza, Funzione lazily fetches the
 * Funzione with key 88 through the Session.
 */
using System;
using DevExpress.Xpo; 
using DevExpress.Data.Filtering; 
using System.ComponentModel;

namespace Lorbemex.OBRAZO.Legacy.ReadOnly
{	
	[PersistentAttribute("XpoAvvioVistaScadenzeIncassi")]
	[Serializable]
	[OptimisticLocking(false)]
	public class ElencoScadenzeIncassi : XPBaseObjectReadOnly
	{
		public ElencoScadenzeIncassi() : base() { } 
		public ElencoScadenzeIncassi(DevExpress.Xpo.Session session) : base(session) { } 

		#region Proprietà
        /// <summary>
        /// Here each Persistent attribute repeats the property name. XPO would map to the same
        /// column without it, but the attribute pins the column if the property is renamed.
        /// </summary>
        private string _codice = String.Empty;
		[PersistentAttribute("Codice")]
		public string Codice
		{
			get { return _codice; }
			set
			{
				_codice = value;
			}
		}
        private string _cliente = String.Empty;
		[PersistentAttribute("Cliente")]
		public string Cliente
		{
			get { return _cliente; }
			set
			{
				_cliente = value;
			}
		}
        private string _numDoc = String.Empty;
		[PersistentAttribute("NumDoc")]
		public string NumDoc
		{
			get { return _numDoc; }
			set
			{
				_numDoc = value;
			}
		}
        /// <summary>
        /// DateTime.Now is taken when the object is constructed, so unloaded instances show their
        /// creation time. Loading a row replaces it.
        /// </summary>
        private DateTime _dataDocumento = DateTime.Now;
		[PersistentAttribute("DataDocumento")]
		public DateTime DataDocumento
		{
			get { return _dataDocumento; }
			set
			{
				_dataDocumento = value;
			}
		}
        /// <summary>
        /// The -1 defaults on amounts and identifiers mark an object that has not been filled from
        /// a row.
        /// </summary>
        private decimal _importoComplessivo = -1;
		[PersistentAttribute("ImportoComplessivo")]
		public decimal ImportoComplessivo
		{
			get { return _importoComplessivo; }
			set
			{
				_importoComplessivo = value;
			}
		}
        private int _numeroRata = -1;
		[PersistentAttribute("NumeroRata")]
		public int NumeroRata
		{
			get { return _numeroRata; }
			set
			{
				_numeroRata = value;
			}
		}
        private DateTime _dataScadenza = DateTime.Now;
		[PersistentAttribute("DataScadenza")]
		public DateTime DataScadenza
		{
			get { return _dataScadenza; }
			set
			{
				_dataScadenza = value;
			}
		}
        private decimal _importoRata = -1;
		[PersistentAttribute("ImportoRata")]
		public decimal ImportoRata
		{
			get { return _importoRata; }
			set
			{
				_importoRata = value;
			}
		}
        private string _tipoPagamento = String.Empty;
		[PersistentAttribute("TipoPagamento")]
		public string TipoPagamento
		{
			get { return _tipoPagamento; }
			set
			{
				_tipoPagamento = value;
			}
		}
        private int _iDAnagrafica_CF = -1;
		[PersistentAttribute("IDAnagrafica_CF")]
		public int IDAnagrafica_CF
		{
			get { return _iDAnagrafica_CF; }
			set
			{
				_iDAnagrafica_CF = value;
			}
		}
        private int _iDTestataScadenza = -1;
		[PersistentAttribute("IDTestataScadenza")]
		public int IDTestataScadenza
		{
			get { return _iDTestataScadenza; }
			set
			{
				_iDTestataScadenza = value;
			}
		}
        private int _iDDettaglioScadenza = -1;
		/// <summary>
		/// The key comes from column IDDettaglioScadenza, exposed as OID. This is the same column
		/// ElencoScadenza uses as its key.
		/// </summary>
		[PersistentAttribute("IDDettaglioScadenza"), Key(false)]
		public int OID
		{
			get { return _iDDettaglioScadenza; }
			set
			{
				_iDDettaglioScadenza = value;
			}
		}

        private int _idFiliale = -1;
        [PersistentAttribute("IDFiliale")]
        public int IDFiliale
        {
            get { return _idFiliale; }
            set
            {
                _idFiliale = value;
            }
        }

		private Funzione _funzione;
		/// <summary>
		/// Loads the Funzione with key 88 once per instance and caches it. Only a non-null result
		/// is cached, so a missing record is looked up again on every read.
		/// </summary>
		[NonPersistent]
		public Funzione Funzione
		{
			get
			{
				if (_funzione == null)
				{
					_funzione = Session.GetObjectByKey<Funzione>(88);
				}
				return _funzione;
			}
		}

		/// <summary>
		/// Unlike the other fields it has no explicit attribute and no initializer, so it starts at
		/// 0, not -1. XPO still maps it to column IDAzienda.
		/// </summary>
		private int _idAzienda;
		public int IDAzienda
		{
			get { return _idAzienda; }
			set
			{
				_idAzienda = value;
			}
		}
		#endregion

	}
}
