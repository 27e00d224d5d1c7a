/*
 * Maps rows of AbilitaPerTipoOggettoPerGruppo to read-only XPO objects identified by a four-part
 * composite key. AbilitaTipoOggettoGruppoKey bundles the group, branch, action and object-type
 * columns. AbilitaTipoOggettoGruppo exposes that key as its single Key, plus a VirtualDelete flag.
 * OptimisticLocking(false) means XPO neither expects nor checks a lock column on the table.
 */
using DevExpress.Xpo;

namespace Lorbemex.OBRAZO.Legacy.ReadOnly {
    /// <summary>
    /// XPO maps each property of this struct to its own column (IDGruppo, IDFiliale, IDAzione,
    /// IDTipoOggetto), so a row is identified only by all four values together.
    /// </summary>
    public struct AbilitaTipoOggettoGruppoKey{
        Gruppo _gruppo;
        Filiale _filiale;
        int _IDAzione;
        int _tipoOggetto;

        [Persistent("IDGruppo")]
        [Association("GruppoAbilitazioniTipoOggetto")]
        public Gruppo Gruppo{
            get {
                return _gruppo;
            }
            set{
                _gruppo = value;
            }
        }

        [Persistent("IDFiliale")]
        [Association("FilialeAbilitazioniTipoOggettoGruppo")]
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

    [Persistent("AbilitaPerTipoOggettoPerGruppo")]
    [OptimisticLocking(false)]
        public class AbilitaTipoOggettoGruppo : XPBaseObjectReadOnly {

        public AbilitaTipoOggettoGruppo() { }
        public AbilitaTipoOggettoGruppo(Session session) : base(session) { }


        AbilitaTipoOggettoGruppoKey _key;
        bool _virtualDelete;

        [Key]
        [Persistent]
        public AbilitaTipoOggettoGruppoKey Key{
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
