/*
 * Maps each row of the XpoAvvioVistaScadenzePagamenti source to one payment instalment. Each
 * instalment carries its document code, number, date and total, the instalment number, due date
 * and amount, the payment type, the ids of the party, schedule header and branch, and a supplier
 * text. Rows are identified by IDDettaglioScadenza, exposed as OID, so one schedule header can
 * appear in many objects. Funzione is not mapped; it is loaded once by key from the session.
 * IDAzienda has no explicit column name and maps by convention.
 */
using System;
using DevExpress.Xpo;

namespace Lorbemex.OBRAZO.Legacy.ReadOnly
{
    [Serializable]
    [Persistent("XpoAvvioVistaScadenzePagamenti")]
    [OptimisticLocking(false)]
    public class ElencoScadenzePagamenti : XPBaseObjectReadOnly
    {

        /// <summary>
        /// Cache for Funzione. It is null until the first read of that property.
        /// </summary>
        private Funzione _funzione;
        private int _idAzienda;
        /// <summary>
        /// These initial values hold until XPO loads a row and overwrites them through the setters:
        /// empty strings for text, -1 for amounts, numbers and ids. An instance still showing -1
        /// ids was not filled from a row, unless the row itself stores -1.
        /// </summary>
        private string _codice = string.Empty;
        private string _numDoc = string.Empty;
        /// <summary>
        /// DateTime.Now is evaluated when the object is constructed, so an instance not yet loaded
        /// reports its creation time as both document date and due date.
        /// </summary>
        private DateTime _dataDocumento = DateTime.Now;
        private decimal _importoComplessivo = -1;
        private int _numeroRata = -1;
        private DateTime _dataScadenza = DateTime.Now;
        private decimal _importoRata = -1;
        private string _tipoPagamento = string.Empty;
        private int _iDAnagrafica_CF = -1;
        private int _iDTestataScadenza = -1;
        private int _iDDettaglioScadenza = -1;
        private int _idFiliale=-1;
        private string _fornitore = string.Empty;
        /// <summary>
        /// XPO uses the Session overload when it materialises rows; the session it receives is the
        /// one Funzione queries.
        /// </summary>
        public ElencoScadenzePagamenti() : base() { }
        public ElencoScadenzePagamenti(Session session) : base(session) { }


        [Persistent("Codice")]
        public string Codice
        {
            get
            {
                return _codice;
            }
            set
            {
                _codice = value;
            }
        }

        [Persistent("NumDoc")]
        public string NumDoc
        {
            get
            {
                return _numDoc;
            }
            set
            {
                _numDoc = value;
            }
        }

        [Persistent("DataDocumento")]
        public DateTime DataDocumento
        {
            get
            {
                return _dataDocumento;
            }
            set
            {
                _dataDocumento = value;
            }
        }

        [Persistent("ImportoComplessivo")]
        public decimal ImportoComplessivo
        {
            get
            {
                return _importoComplessivo;
            }
            set
            {
                _importoComplessivo = value;
            }
        }
        
        [Persistent("NumeroRata")]
        public int NumeroRata
        {
            get
            {
                return _numeroRata;
            }
            set
            {
                _numeroRata = value;
            }
        }
        
        [Persistent("DataScadenza")]
        public DateTime DataScadenza
        {
            get
            {
                return _dataScadenza;
            }
            set
            {
                _dataScadenza = value;
            }
        }
        
        [Persistent("ImportoRata")]
        public decimal ImportoRata
        {
            get
            {
                return _importoRata;
            }
            set
            {
                _importoRata = value;
            }
        }
       
        [Persistent("TipoPagamento")]
        public string TipoPagamento
        {
            get
            {
                return _tipoPagamento;
            }
            set
            {
                _tipoPagamento = value;
            }
        }
       
        [Persistent("IDAnagrafica_CF")]
        public int IDAnagrafica_CF
        {
            get
            {
                return _iDAnagrafica_CF;
            }
            set
            {
                _iDAnagrafica_CF = value;
            }
        }
       
        [Persistent("IDTestataScadenza")]
        public int IDTestataScadenza
        {
            get
            {
                return _iDTestataScadenza;
            }
            set
            {
                _iDTestataScadenza = value;
            }
        }
       
        /// <summary>
        /// The key is the detail id, not the header id, so each instalment of one schedule is a
        /// separate object. XPO never generates this value; it always comes from the
        /// IDDettaglioScadenza column.
        /// </summary>
        [Key(false)]
        [Persistent("IDDettaglioScadenza")]
        public int OID
        {
            get
            {
                return _iDDettaglioScadenza;
            }
            set
            {
                _iDDettaglioScadenza = value;
            }
        }

        [Persistent("IDFiliale")]
        public int IDFiliale
        {
            get
            {
                return _idFiliale;
            }
            set
            {
                _idFiliale = value;
            }
        }

        [Persistent("Fornitore")]
        public string Fornitore
        {
            get
            {
                return _fornitore;
            }
            set
            {
                _fornitore = value;
            }
        }

        [NonPersistent]
        public Funzione Funzione
        {
            get
            {
                // On the first read the getter queries the session for the Funzione with key 88
                // and caches the result, so later reads reuse it. If the lookup returns null,
                // nothing is cached and the next read queries again.
                if (_funzione == null)
                {
                    _funzione = Session.GetObjectByKey<Funzione>(88);
                }
                return _funzione;
            }
        }

        /// <summary>
        /// IDAzienda has no Persistent attribute, so XPO maps it to a same-named column by
        /// convention. Its backing field starts at 0, unlike the -1 defaults above.
        /// </summary>
        public int IDAzienda
        {
            get { return _idAzienda; }
            set { _idAzienda = value; }
        }
    }
}
