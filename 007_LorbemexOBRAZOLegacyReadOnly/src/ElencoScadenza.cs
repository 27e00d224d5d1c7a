/*
 * Maps each detail row of XpoAvvioVistaScadenze to a read-only object. Each row holds identifiers
 * of the header, object, company and branch, document and due-date fields, amounts, payment and
 * position types, and status flags. Unattributed properties map to columns of the same name.
 * Funzione lazily loads the Funzione with key 88 through the Session and caches it. An OnChanged
 * override calls CancelEdit whenever a change to Note is reported.
 */
using System;
using DevExpress.Xpo; 
using DevExpress.Data.Filtering; 
using System.ComponentModel;

namespace Lorbemex.OBRAZO.Legacy.ReadOnly
{	
	[PersistentAttribute("XpoAvvioVistaScadenze"), OptimisticLocking(false)]
	public class ElencoScadenza : XPBaseObjectReadOnly
	{
		public ElencoScadenza() : base() { } 
		public ElencoScadenza(DevExpress.Xpo.Session session) : base(session) { } 
									
		/// <summary>
		/// The key comes from column IDDettaglioScadenza, exposed as OID. Key(false) means XPO
		/// takes the value from the row and does not generate it.
		/// </summary>
		private int _IDDettaglioScadenza;
		[PersistentAttribute("IDDettaglioScadenza"),Key(false)]
		public int OID
		{
			get { return _IDDettaglioScadenza; }
			set
			{
				 _IDDettaglioScadenza = value;
			}
		}	
		
		/// <summary>
		/// IDTestataScadenza is a plain int, not a reference. Several loaded objects can share it,
		/// while only OID has to be distinct.
		/// </summary>
		private int _IDTestataScadenza;
		public int IDTestataScadenza
		{
			get { return _IDTestataScadenza; }
			set
			{
				 _IDTestataScadenza = value;
			}
		}	
		
		private int _IDOggetto;
		public int IDOggetto
		{
			get { return _IDOggetto; }
			set
			{
				 _IDOggetto = value;
			}
		}	
		
		private int _IDTipoOggetto;
		public int IDTipoOggetto
		{
			get { return _IDTipoOggetto; }
			set
			{
				 _IDTipoOggetto = value;
			}
		}	
		
		/// <summary>
		/// DateTime is a value type, so this field cannot be null. It holds DateTime.MinValue until
		/// a row is loaded.
		/// </summary>
		private DateTime _dataDocumento;
		public DateTime DataDocumento
		{
			get { return _dataDocumento; }
			set
			{
				 _dataDocumento = value;
			}
		}	
		
		private string _numeroDocumento;
		public string NumeroDocumento
		{
			get { return _numeroDocumento; }
			set
			{
				 _numeroDocumento = value;
			}
		}	
		
		/// <summary>
		/// ImportoDocumento, ImportoRata, ImportoOriginario and ImportoIncassato are each read from
		/// their own column. None is derived from another inside this class.
		/// </summary>
		private decimal _importoDocumento;
		public decimal ImportoDocumento
		{
			get { return _importoDocumento; }
			set
			{
				 _importoDocumento = value;
			}
		}	
		
		private string _sezionale;
		public string Sezionale
		{
			get { return _sezionale; }
			set
			{
				 _sezionale = value;
			}
		}	
		
		private string _prefisso;
		public string Prefisso
		{
			get { return _prefisso; }
			set
			{
				 _prefisso = value;
			}
		}	
		
		private string _codice;
		public string Codice
		{
			get { return _codice; }
			set
			{
				 _codice = value;
			}
		}	
		
		private string _cliente;
		public string Cliente
		{
			get { return _cliente; }
			set
			{
				 _cliente = value;
			}
		}	
		
		private string _tipoScadenza;
		public string TipoScadenza
		{
			get { return _tipoScadenza; }
			set
			{
				 _tipoScadenza = value;
			}
		}	
		
		private DateTime _dataScadenza;
		public DateTime DataScadenza
		{
			get { return _dataScadenza; }
			set
			{
				 _dataScadenza = value;
			}
		}	
		
		private decimal _importoRata;
		public decimal ImportoRata
		{
			get { return _importoRata; }
			set
			{
				 _importoRata = value;
			}
		}	
		
		private decimal _importoOriginario;
		public decimal ImportoOriginario
		{
			get { return _importoOriginario; }
			set
			{
				 _importoOriginario = value;
			}
		}	
		
		private string _simboloImportoOriginario;
		public string SimboloImportoOriginario
		{
			get { return _simboloImportoOriginario; }
			set
			{
				 _simboloImportoOriginario = value;
			}
		}	
		
		private int _numeroEffetto;
		public int NumeroEffetto
		{
			get { return _numeroEffetto; }
			set
			{
				 _numeroEffetto = value;
			}
		}	
		
		private DateTime _dataEffetto;
		public DateTime DataEffetto
		{
			get { return _dataEffetto; }
			set
			{
				 _dataEffetto = value;
			}
		}	
		
		private string _tipoPagamento;
		public string TipoPagamento
		{
			get { return _tipoPagamento; }
			set
			{
				 _tipoPagamento = value;
			}
		}	
		
		private string _tipoPosizioneScadenza;
		public string TipoPosizioneScadenza
		{
			get { return _tipoPosizioneScadenza; }
			set
			{
				 _tipoPosizioneScadenza = value;
			}
		}	
		
		/// <summary>
		/// VirtualDelete is an int here, so filters on it compare numbers.
		/// </summary>
		private int _virtualDelete;
		public int VirtualDelete
		{
			get { return _virtualDelete; }
			set
			{
				 _virtualDelete = value;
			}
		}	
		
		private int _IDTipoStatoScadenza;
		public int IDTipoStatoScadenza
		{
			get { return _IDTipoStatoScadenza; }
			set
			{
				 _IDTipoStatoScadenza = value;
			}
		}	
		
		private int _IDAzienda;
		public int IDAzienda
		{
			get { return _IDAzienda; }
			set
			{
				 _IDAzienda = value;
			}
		}	
		
		private int _IDTipoPosizioneScadenza;
		public int IDTipoPosizioneScadenza
		{
			get { return _IDTipoPosizioneScadenza; }
			set
			{
				 _IDTipoPosizioneScadenza = value;
			}
		}	
		
		private Funzione _funzione;
		/// <summary>
		/// The first read calls Session.GetObjectByKey&lt;Funzione&gt;(88) and caches the result. A
		/// null result is not cached, so every later read repeats the query until a record is
		/// found.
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

		private int _idFiliale;
		public int IDFiliale
		{
			get { return _idFiliale; }
			set
			{
				 _idFiliale = value;
			}
		}

		private string _note;
		public string Note
		{
			get { return _note; }
			set
			{
				 _note = value;
			}
		}
		private bool _iVAInSospensione;
		public bool IVAInSospensione
		{
			get
			{
				return _iVAInSospensione;
            }
			set
			{
				 _iVAInSospensione = value;
			}
		}

        private string _tipoIVASosp;
        public string TipoIVASosp
        {
            get
            {
                return _tipoIVASosp;
            }
            set
            {
                _tipoIVASosp = value;
            }
        }

		private bool _effettoStampato;
		public bool EffettoStampato
		{
			get { return _effettoStampato; }
			set
			{
				_effettoStampato = value;
			}
		}
		
		private bool _generatoFile;
		public bool GeneratoFile
		{
			get { return _generatoFile; }
			set
			{
				_generatoFile = value;
			}
		}

		private DateTime _dataIncasso;
		public DateTime DataIncasso
		{
			get { return _dataIncasso; }
			set
			{
				_dataIncasso = value;
			}
		}

		private decimal _importoIncassato;
		public decimal ImportoIncassato
		{
			get { return _importoIncassato; }
			set
			{
				_importoIncassato = value;
			}
		}


		/// <summary>
		/// When a change is reported for Note, CancelEdit runs. The override returns without
		/// calling the base OnChanged, so no property's change reaches the base handler.
		/// </summary>
		protected override void OnChanged(string propertyName, object oldValue, object newValue)
		{
			if (propertyName == "Note")
			{
				CancelEdit();
			}
		}																																																																								

	}
}
