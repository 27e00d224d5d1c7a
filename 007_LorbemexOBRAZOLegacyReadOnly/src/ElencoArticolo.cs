/*
 * Maps rows of XpoAvvioVistaArticoli to a flat read-only object with descriptive, price, stock,
 * tax and flag columns. OptimisticLocking(false) keeps XPO from expecting a lock column. Most
 * properties have no Persistent attribute, so XPO maps each one to a column with the same name.
 * The only computed member is Funzione, which lazily loads one fixed Funzione record through the
 * object's Session and caches it.
 */
using System;
using DevExpress.Xpo; 
using DevExpress.Data.Filtering; 
using System.ComponentModel;

namespace Lorbemex.OBRAZO.Legacy.ReadOnly
{	
	[PersistentAttribute("XpoAvvioVistaArticoli"), OptimisticLocking(false)]
	public class ElencoArticolo : XPBaseObjectReadOnly
	{
		public ElencoArticolo() : base() { } 
		public ElencoArticolo(DevExpress.Xpo.Session session) : base(session) { } 

		#region Proprietà
		/// <summary>
		/// Has no Persistent attribute, so XPO reads it from a column named IDAzienda. The same
		/// holds for every other unattributed public property in this class.
		/// </summary>
		private int _idAzienda = -1;
		public int IDAzienda
		{
			get { return _idAzienda; }
			set
			{
				_idAzienda = value;
			}
		}
		private int _idArticolo = -1;
		/// <summary>
		/// The key comes from column IDArticolo and is exposed as OID. Key(false) leaves it to the
		/// data source, so XPO identifies each loaded article by this value.
		/// </summary>
		[Key(false), PersistentAttribute("IDArticolo")]
		public int OID
		{
			get { return _idArticolo; }
			set
			{
				_idArticolo = value;
			}
		}
		private string _codiceArticolo = String.Empty;
		[PersistentAttribute("CodiceArticolo")]
		public string Codice
		{
			get { return _codiceArticolo; }
			set
			{
				_codiceArticolo = value;
			}
		}

		/// <summary>
		/// The Articolo column is exposed under the name Descrizione. Queries and criteria have to
		/// use the property name, and XPO translates it to the column.
		/// </summary>
		private string _articolo = String.Empty;
		[PersistentAttribute("Articolo")]
		public string Descrizione
		{
			get { return _articolo; }
			set
			{
				_articolo = value;
			}
		}

		private string _descrizioneArticoloRidotta = String.Empty;
		public string DescrizioneArticoloRidotta
		{
			get { return _descrizioneArticoloRidotta; }
			set
			{
				_descrizioneArticoloRidotta = value;
			}
		}

		private string _categoriaMerceologica = String.Empty;
		public string CategoriaMerceologica
		{
			get { return _categoriaMerceologica; }
			set
			{
				_categoriaMerceologica = value;
			}
		}
		private int _codiceReparto;
		public int CodiceReparto
		{
			get
			{
				return _codiceReparto;
			}
			set
			{
				_codiceReparto = value;
			}
		}


		/// <summary>
		/// Unlike most fields here, the decimal and integer fields have no initializer, so they
		/// stay 0 until a row is loaded.
		/// </summary>
		private decimal prezzoListinoBase;
		public decimal PrezzoListinoBase
		{
			get
			{
				return this.prezzoListinoBase;
			}
			set
			{
				this.prezzoListinoBase = value;
			}
		}

		private decimal costoUltimo;
		public decimal CostoUltimo
		{
			get
			{
				return costoUltimo;
			}
			set
			{
				costoUltimo = value;
			}
		}

		private decimal _giacenza;
		public decimal Giacenza
		{
			get { return _giacenza; }
			set
			{
				_giacenza = value;
			}
		}

		private decimal _disponibilita;
		public decimal Disponibilita
		{
			get { return _disponibilita; }
			set
			{
				_disponibilita = value;
			}
		}

		private bool _annullato;
		public bool Annullato
		{
			get { return _annullato; }
			set
			{
				_annullato = value;
			}
		}

		private Funzione _funzione;
		/// <summary>
		/// NonPersistent keeps XPO from looking for a Funzione column. The getter calls
		/// Session.GetObjectByKey with key 6 on first read and keeps the result in _funzione. If no
		/// record has that key, the field stays null and the lookup runs again on the next read.
		/// </summary>
		[NonPersistent]
		public Funzione Funzione
		{
			get
			{
				if (_funzione == null)
				{
					_funzione = Session.GetObjectByKey<Funzione>(6);
				}
				return _funzione;
			}
		}

		/// <summary>
		/// Here VirtualDelete is an int, where Attivita, Azienda and Filiale use a bool. Filters on
		/// it therefore compare numbers, not true or false.
		/// </summary>
		private int _virtualDelete = 0;
		public int VirtualDelete
		{
			get { return _virtualDelete; }
			set
			{
				_virtualDelete = value;
			}
		}

		/// <summary>
		/// Has no initializer, so it is null, not empty, until loaded. The same holds for the other
		/// uninitialized string fields that follow.
		/// </summary>
		private string _classificazioneArticolo;
		public string ClassificazioneArticolo
		{
			get { return _classificazioneArticolo; }
			set
			{
				_classificazioneArticolo = value;
			}
		}

		private string _categoriaFiscale;
		public string CategoriaFiscale
		{
			get { return _categoriaFiscale; }
			set
			{
				_categoriaFiscale = value;
			}
		}

		private string _tipoProdotto;
		public string TipoProdotto
		{
			get { return _tipoProdotto; }
			set
			{
				_tipoProdotto = value;
			}
		}

		private string _gruppoEquivalenzaArticolo;
		public string GruppoEquivalenzaArticolo
		{
			get { return _gruppoEquivalenzaArticolo; }
			set
			{
				_gruppoEquivalenzaArticolo = value;
			}
		}

		private int _codiceIvaAcq;
		public int CodiceIvaAcq
		{
			get { return _codiceIvaAcq; }
			set
			{
				_codiceIvaAcq = value;
			}
		}

		private int _codiceIvaVen;
		public int CodiceIvaVen
		{
			get { return _codiceIvaVen; }
			set
			{
				_codiceIvaVen = value;
			}
		}

		/// <summary>
		/// The false initializers only affect an object that has not been loaded. Loading a row
		/// overwrites them with the column values.
		/// </summary>
		private bool _gestioneLotti = false;
		public bool GestioneLotti
		{
			get { return _gestioneLotti; }
			set
			{
				_gestioneLotti = value;
			}
		}

		private bool _gestioneMatricole = false;
		public bool GestioneMatricole
		{
			get { return _gestioneMatricole; }
			set
			{
				_gestioneMatricole = value;
			}
		}

		private bool _gestioneKit = false;
		public bool GestioneKit
		{
			get { return _gestioneKit; }
			set
			{
				_gestioneKit = value;
			}
		}

		private bool _gestioneGiacenza = false;
		public bool GestioneGiacenza
		{
			get { return _gestioneGiacenza; }
			set
			{
				_gestioneGiacenza = value;
			}
		}

		private bool _gestioneVarianti = false;
		public bool GestioneVarianti
		{
			get { return _gestioneVarianti; }
			set
			{
				_gestioneVarianti = value;
			}
		}
		private bool _articoloVariante = false;
		public bool ArticoloVariante
		{
			get { return _articoloVariante; }
			set
			{
				_articoloVariante = value;
			}
		}
		private bool _articoloFiscale = false;
		public bool ArticoloFiscale
		{
			get { return _articoloFiscale; }
			set
			{
				_articoloFiscale = value;
			}
		}

		private bool _kit = false;
		public bool Kit
		{
			get { return _kit; }
			set
			{
				_kit = value;
			}
		}

		private string _categoriaProvvigione;
		public string CategoriaProvvigione
		{
			get { return _categoriaProvvigione; }
			set
			{
				_categoriaProvvigione = value;
			}
		}

		private string _uMVendita;
		public string UMVendita
		{
			get { return _uMVendita; }
			set
			{
				_uMVendita = value;
			}
		}

		private string _uMAcquisto;
		public string UMAcquisto
		{
			get { return _uMAcquisto; }
			set
			{
				_uMAcquisto = value;
			}
		}

		#endregion

	}
}
