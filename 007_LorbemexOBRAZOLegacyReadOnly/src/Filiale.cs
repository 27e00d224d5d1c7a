/*
 * Maps the Filiale table to a read-only object holding a key, a description and a VirtualDelete
 * flag. It belongs to one Attivita through FilialixAttivita. It also exposes five association
 * collections, each filled by XPO through GetCollection from objects that name this Filiale under
 * the matching association.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.ComponentModel;

namespace Lorbemex.OBRAZO.Legacy.ReadOnly
{
    [PersistentAttribute("Filiale"), OptimisticLocking(false)]
    public class Filiale : XPBaseObjectReadOnly
    {
        public Filiale() : base() { }
        public Filiale(DevExpress.Xpo.Session session)
            : base(session)
        {
        }

        #region Proprietà
        /// <summary>
        /// Starts at -1 until loaded. Key(false) means the value comes from column IDFiliale and is
        /// never generated.
        /// </summary>
        private int _idFiliale = -1;
        [PersistentAttribute("IDFiliale"), Key(false)]
        public int OID
        {
            get { return _idFiliale; }
            set
            {
                _idFiliale = value;
            }
        }

        private string _filiale = string.Empty;
        /// <summary>
        /// Column Filiale is exposed as Descrizione, so criteria must use the property name.
        /// </summary>
        [PersistentAttribute("Filiale")]
        public string Descrizione
        {
            get { return _filiale; }
            set
            {
                _filiale = value;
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

        #endregion
        #region LogicheAggiuntive#1
        /// <summary>
        /// Stored in column IDAttivitaAzienda. It pairs with Attivita.ElencoFiliali through the
        /// shared name FilialixAttivita.
        /// </summary>
        [Association("FilialixAttivita")]
        [PersistentAttribute("IDAttivitaAzienda")]
        public Attivita Attivita
        {
            get { return attivita; }
            set
            {
                attivita = value;
            }
        }
        Attivita attivita;

        /// <summary>
        /// Each GetCollection argument must equal its property name, or XPO cannot find the
        /// association metadata.
        /// </summary>
        [Association("FilialePerVoceMenu", typeof(VoceMenu))]
        public XPCollection ElencoVociMenu
        {
            get { return GetCollection("ElencoVociMenu"); }
        }

        [Association("UtentePerFiliale", typeof(UtenteFiliale))]
        public XPCollection Utenti
        {
            get { return GetCollection("Utenti"); }
        }

        [Association("FilialeAbilitazioniTipoOggetto", typeof(AbilitaTipoOggettoUtente))]
        public XPCollection AbilitazioniTipoOggettoUtente
        {
            get { return GetCollection("AbilitazioniTipoOggettoUtente"); }
        }

        [Association("FilialeAbilitazioniTipoOggettoGruppo", typeof(AbilitaTipoOggettoGruppo))]
        public XPCollection AbilitazioniTipoOggettoGruppo
        {
            get { return GetCollection("AbilitazioniTipoOggettoGruppo"); }
        }

        [Association("RisorsaXFiliale", typeof(RisorsaFilialeTipoOggetto))]
        public XPCollection RisorsaXFilialeXTipoOggetto
        {
            get { return GetCollection("RisorsaXFilialeXTipoOggetto"); }
        }

        #endregion

    }
}
