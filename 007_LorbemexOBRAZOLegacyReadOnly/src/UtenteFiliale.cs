/*
 * Maps the UtentePerFiliale link table that pairs users with branches, using a struct as a
 * composite key over IDFiliale and IDUtente. The FilialePerUtente association on the Utente member
 * is what fills Utente.Filiali.
 */
using DevExpress.Xpo;

namespace Lorbemex.OBRAZO.Legacy.ReadOnly
{
    // inserimento implicito in Utente.Filiali
    public struct UtenteFilialeKey
    {
        // filiale
        private Filiale _filiale;
        [Association("UtentePerFiliale"), Persistent("IDFiliale")]
        public Filiale Filiale
        {
            get { return _filiale; }
            set { _filiale = value; }
        }
        // utente
        private Utente _utente;
        [Association("FilialePerUtente"), Persistent("IDUtente")]
        public Utente Utente
        {
            get { return _utente; }
            set { _utente = value; }
        }
    }

    [Persistent("UtentePerFiliale")]
    [OptimisticLocking(false)]
    public class UtenteFiliale : XPBaseObjectReadOnly
    {
        UtenteFilialeKey _Key;
        /// <summary>
        /// The whole struct is the key, so a row is identified by its branch and user pair.
        /// </summary>
        [Key]
        [Persistent]
        public UtenteFilialeKey Key
        {
            get { return _Key; }
            set { _Key = value; }
        }

        /// <summary>
        /// Has no Persistent attribute, so XPO maps this public read-write property to a column
        /// named VirtualDelete.
        /// </summary>
        private bool _virtualDelete = false;
        public bool VirtualDelete
        {
            get { return _virtualDelete; }
            set { _virtualDelete = value; }
        }

        #region COstruttori e guard
        public UtenteFiliale()
        {
        }

        public UtenteFiliale(Session session) : base(session) { }
        #endregion
    }
}
