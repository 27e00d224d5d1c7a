/*
 * Maps rows of AbilitaPerTipoOggettoPerUtente to read-only XPO objects with a four-part composite
 * key. AbilitaTipoOggettoUtenteKey bundles the user, branch, action and object-type columns.
 * AbilitaTipoOggettoUtente holds that key as its single Key, plus a VirtualDelete flag.
 * OptimisticLocking(false) keeps XPO from expecting or checking a lock column.
 */
using DevExpress.Xpo;

namespace Lorbemex.OBRAZO.Legacy.ReadOnly {
    /// <summary>
    /// Each property maps to its own column (IDUtente, IDFiliale, IDAzione, IDTipoOggetto), and a
    /// row is identified only by the four together.
    /// </summary>
    public struct AbilitaTipoOggettoUtenteKey{
        Utente _utente;
        Filiale _filiale;
        int _IDAzione;
        int _tipoOggetto;

        [Persistent("IDUtente")]
        [Association("UtenteAbilitazioniTipoOggetto")]
        public Utente Utente{
            get {
                return _utente;
            }
            set{
                _utente = value;
            }
        }

        [Persistent("IDFiliale")]
        [Association("FilialeAbilitazioniTipoOggetto")]
        public Filiale Filiale{
            get {
                return _filiale;
            }
            set{
                _filiale = value;
            }
        }

        [Persistent("IDAzione")]
        public int IDAzione{
            get {
                return _IDAzione;
            }
            set{
                _IDAzione = value;
            }
        }

        [Persistent("IDTipoOggetto")]
        public int TipoOggetto{
            get {
                return _tipoOggetto;
            }
            set{
                _tipoOggetto = value;
            }
        }
    }

    [Persistent("AbilitaPerTipoOggettoPerUtente")]
    [OptimisticLocking(false)]
    public class AbilitaTipoOggettoUtente : XPBaseObjectReadOnly {

        public AbilitaTipoOggettoUtente(){}
        public AbilitaTipoOggettoUtente(Session session) : base(session){}

        AbilitaTipoOggettoUtenteKey _key;
        bool _virtualDelete;

        [Key]
        [Persistent]
        public AbilitaTipoOggettoUtenteKey Key{
            get {
                return _key;
            }
            set{
                _key = value;
            }
        }

        public bool VirtualDelete{
            get {
                return _virtualDelete;
            }
            set{
                _virtualDelete = value;
            }
        }
    }
}
