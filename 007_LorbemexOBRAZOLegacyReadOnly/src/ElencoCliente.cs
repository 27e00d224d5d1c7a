/*
 * Maps each row of the XpoAvvioVistaRubricaClienti source to one object holding a client's
 * registry data: code, name, tax codes, address, contacts, classifications, payment and area
 * fields, and two integer flags. XPO fills most properties from columns with the same name as the
 * property. OID is the exception, because it reads the IDAnagrafica column. Funzione is not mapped
 * to any column; it is fetched by key from the owning session on first read and then cached. Each
 * setter writes only its backing field, so an assignment changes the value in memory and raises no
 * change notification.
 */
using System;
using DevExpress.Xpo;


namespace Lorbemex.OBRAZO.Legacy.ReadOnly
{
    /// <summary>
    /// The class-level name points XPO at this source instead of a table named after the class.
    /// OptimisticLocking(false) stops XPO from expecting a lock column there.
    /// </summary>
    [Persistent("XpoAvvioVistaRubricaClienti")]
    [OptimisticLocking(false)]
    public class ElencoCliente : XPBaseObjectReadOnly
    {

        private Int32 _IDAzienda;
        private Int32 _IDAnagrafica;
        private String _Codice;
        private String _Denominazione;
        private String _CodiceFiscale;
        private String _PartitaIva;
        private String _Indirizzo;
        private String _Cap;
        private String _Comune;
        private String _Telefono;
        private String _Fax;
        private String _EMailInternet;
        private String _Referente;
        private Int32 _BloccoEmissioneDoc;
        private String _provincia;
        /// <summary>
        /// Held as Int32 here, so any stored integer passes through unchanged rather than being
        /// reduced to true or false.
        /// </summary>
        private Int32 _virtualDelete;
        private String _categoriaAnagrafica;
        private String _raggruppamentoFatturato;
        private String _pagamento;
        private String _regione;
        private String _nazione;
        private String _categoriaAnagraficaGen;
        private String _zona;
        /// <summary>
        /// Cache for the Funzione property. It stays null until the first read, then keeps the
        /// loaded object for the lifetime of this instance.
        /// </summary>
        private Funzione _funzione;

        public ElencoCliente()
            : base()
        { }

        /// <summary>
        /// XPO builds objects from query results through this overload, and the session it receives
        /// is the one Funzione later queries.
        /// </summary>
        public ElencoCliente(Session session)
            : base(session)
        { }

        /// <summary>
        /// Id dell' anagrafica 
        /// </summary>
        [Key(false)]
        [Persistent("IDAnagrafica")]
        public Int32 OID
        {
            // Key(false) means XPO never generates this value; it always comes from IDAnagrafica.
            // Within one session, two rows with the same IDAnagrafica resolve to the same object.
            get { return _IDAnagrafica; }
            set { _IDAnagrafica = value; }
        }

        /// <summary>
        /// Provincia da visualizzare in griglia RubricaClienti
        /// </summary>
        public String Provincia
        {
            get { return _provincia; }
            set { _provincia = value; }
        }
        

        /// <summary>
        /// Id dell' azienda 
        /// </summary>
        public Int32 IDAzienda
        {
            get { return _IDAzienda; }
            set { _IDAzienda = value; }
        }

        /// <summary>
        /// Codice has no Persistent attribute, nor do most properties below. XPO therefore maps it
        /// to a column with the same name, so renaming the property changes the column it reads.
        /// </summary>
        public String Codice
        {
            get { return _Codice; }
            set { _Codice = value; }
        }

        public String Denominazione
        {
            get { return _Denominazione; }
            set { _Denominazione = value; }
        }

        public String CodiceFiscale
        {
            get { return _CodiceFiscale; }
            set { _CodiceFiscale = value; }
        }

        public String PartitaIva
        {
            get { return _PartitaIva; }
            set { _PartitaIva = value; }
        }

        public String Indirizzo
        {
            get { return _Indirizzo; }
            set { _Indirizzo = value; }
        }

        public String Cap
        {
            get { return _Cap; }
            set { _Cap = value; }
        }

        public String Comune
        {
            get { return _Comune; }
            set { _Comune = value; }
        }

        public String Telefono
        {
            get { return _Telefono; }
            set { _Telefono = value; }
        }

        public String Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }

        public String EMailInternet
        {
            get { return _EMailInternet; }
            set { _EMailInternet = value; }
        }

        public String Referente
        {
            get { return _Referente; }
            set { _Referente = value; }
        }

        public Int32 BloccoEmissioneDoc
        {
            get { return _BloccoEmissioneDoc; }
            set { _BloccoEmissioneDoc = value; }
        }

        public Int32 VirtualDelete
        {
            get { return _virtualDelete; }
            set { _virtualDelete = value; }
        }

        /// <summary>
        /// NonPersistent stops XPO from looking for a Funzione column. The property has only a
        /// getter and is filled lazily from the session.
        /// </summary>
        [NonPersistent]
        public Funzione Funzione
        {
            get
            {
                // On the first read the getter asks the session for the Funzione whose key is 29
                // and caches it, so later reads return the cached object without a query. If no
                // such row exists, GetObjectByKey returns null and the cache stays null, so every
                // later read queries again.
                if (_funzione == null)
                {
                    _funzione = Session.GetObjectByKey<Funzione>(29);
                }
                return _funzione;
            }
        }

        public String CategoriaAnagrafica
        {
            get { return _categoriaAnagrafica; }
            set { _categoriaAnagrafica = value; }
        }

        public String CategoriaAnagraficaGen
        {
            get { return _categoriaAnagraficaGen; }
            set { _categoriaAnagraficaGen = value; }
        }

        public String RaggruppamentoFatturato
        {
            get { return _raggruppamentoFatturato; }
            set { _raggruppamentoFatturato = value; }
        }

        public String Pagamento
        {
            get { return _pagamento; }
            set { _pagamento = value; }
        }

        public String Regione
        {
            get { return _regione; }
            set { _regione = value; }
        }

        public String Nazione
        {
            get { return _nazione; }
            set { _nazione = value; }
        }

        public String Zona
        {
            get { return _zona; }
            set { _zona = value; }
        }
    }
}
