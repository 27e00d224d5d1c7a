/*
 * Maps the UtentePerGruppo link table that pairs users with groups through a composite struct key
 * over IDUtente and IDGruppo. The UtenteGruppi association on Key.Utente fills Utente.Gruppi,
 * which the permission methods walk through Key.Gruppo.
 */
using DevExpress.Xpo;

namespace Lorbemex.OBRAZO.Legacy.ReadOnly
{
    // inserimento implicito in Utente.Gruppi
    public struct UtenteGruppoKey
    {
        // utente
        private Utente _utente;
        [Association("UtenteGruppi"), Persistent("IDUtente")]
        public Utente Utente
        {
            get { return _utente; }
            set { _utente = value; }
        }
        // gruppo
        private Gruppo _gruppo;
        [Association("GruppoUtenti"), Persistent("IDGruppo")]
        public Gruppo Gruppo
        {
            get { return _gruppo; }
            set { _gruppo = value; }
        }
    }

    [Persistent("UtentePerGruppo")]
    [OptimisticLocking(false)]
    public class UtenteGruppo : XPBaseObjectReadOnly
    {
        UtenteGruppoKey _key;
        /// <summary>
        /// Key and Persistent on the struct make the user and group pair the row's identity, and
        /// code reaches its members as Key.Utente and Key.Gruppo.
        /// </summary>
        [Key]
        [Persistent]
        public UtenteGruppoKey Key
        {
            get { return _key; }
            set { _key = value; }
        }

        private bool _virtualDelete = false;
        public bool VirtualDelete
        {
            get { return _virtualDelete; }
            set { _virtualDelete = value; }
        }

        #region Guard e costruttori
        public UtenteGruppo()
        {
        }

        public UtenteGruppo(Session session) : base(session) { }
        #endregion        
    }
}
