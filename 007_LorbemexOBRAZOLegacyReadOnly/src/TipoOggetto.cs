/*
 * Maps the TipoOggetto table, keyed by IDTipoOggetto, with a name (column Oggetto), an entity
 * string (column Entita), an output flag and a Gestore reference read through IDGestore. XPO fills
 * Funzioni and TipoOggettoRisorseFiliale from their named associations. The two permission
 * collections are instead built by hand, each filtered on IDTipoOggetto equal to this object's
 * OID, and cached after their first read.
 */
using DevExpress.Xpo;


namespace Lorbemex.OBRAZO.Legacy.ReadOnly
{
    [Persistent("TipoOggetto")]
    [OptimisticLocking(false)]
    public class TipoOggetto : XPBaseObjectReadOnly
    {

        public TipoOggetto()
        {
        }

        public TipoOggetto(Session session)
            : base(session)
        {
        }

        private int _idTipoOggetto;
        private string _nome;
        private string _entità;
        /// <summary>
        /// Reference loaded from IDGestore and shared with the TipoOggettoGestore association.
        /// </summary>
        private Gestore _gestore;

        private bool _personalizzazioneOutput;
        /// <summary>
        /// Caches for the hand-built permission collections. Each stays null until its property is
        /// first read.
        /// </summary>
        private XPCollection _abilitazioniPerGruppo;
        private XPCollection _abilitazioniPerUtente;

        [Key(false)]
        [Persistent("IDTipoOggetto")]
        public int OID
        {
            get { return _idTipoOggetto; }
            set { _idTipoOggetto = value; }
        }

        [Persistent("Oggetto")]
        public string Nome
        {
            get { return _nome; }
            set { _nome = value; }
        }

        /// <summary>
        /// The property name is Entità, but it reads the Entita column, so it needs the explicit
        /// mapping.
        /// </summary>
        [Persistent("Entita")]
        public string Entità
        {
            get { return _entità; }
            set { _entità = value; }
        }


        [Persistent("PersonalizzazioneOutput")]
        public bool PersonalizzazioneOutput
        {
            get { return _personalizzazioneOutput; }
            set { _personalizzazioneOutput = value; }
        }


        [Persistent("IDGestore"), Association("TipoOggettoGestore")]
        public Gestore Gestore
        {
            get { return _gestore; }
            set { _gestore = value; }
        }


        #region Crea Associazioni

        /// <summary>
        /// GetCollection looks the collection up by property name, so the string literal must stay
        /// equal to the property name.
        /// </summary>
        [Association("FunzioneTipoOggetto", typeof(Funzione))]
        public XPCollection Funzioni
        {
            get
            {
                return GetCollection("Funzioni");
            }
        }

        public XPCollection AbilitazioniPerGruppo
        {
            get
            {
                // Built once, on first read, using the OID current at that moment; if OID is
                // assigned later, the collection keeps filtering on the old value. For example, an
                // object with OID 5 gets the AbilitaTipoOggettoGruppo rows whose IDTipoOggetto is
                // 5. XPCollection runs its query when it is first enumerated, not at construction.
                if (_abilitazioniPerGruppo == null)
                {
                    _abilitazioniPerGruppo = new XPCollection(base.Session, typeof(AbilitaTipoOggettoGruppo),
                                    new DevExpress.Data.Filtering.BinaryOperator("IDTipoOggetto", this.OID));
                }
                return _abilitazioniPerGruppo;
            }
        }
        public XPCollection AbilitazioniPerUtente
        {
            get
            {
                // Same once-only pattern, over AbilitaTipoOggettoUtente rows filtered by this OID.
                if (_abilitazioniPerUtente == null)
                {
                    _abilitazioniPerUtente = new XPCollection(base.Session, typeof(AbilitaTipoOggettoUtente),
                                    new DevExpress.Data.Filtering.BinaryOperator("IDTipoOggetto", this.OID));
                }
                return _abilitazioniPerUtente;
            }
        }

        [Association("TipoOggettoXRisorseFiliale", typeof(RisorsaFilialeTipoOggetto))]
        public XPCollection TipoOggettoRisorseFiliale
        {
            get
            {
                return GetCollection("TipoOggettoRisorseFiliale");
            }
        }

        #endregion
    }
}
