/*
 * Maps rows of the UtenteUltimePassword table, each holding an IDUtente, a Password string and a
 * DataVariazione date. Only IDUtenteUltimePassword is the key, so several rows can share the same
 * IDUtente.
 */
using System;
using DevExpress.Xpo;

namespace Lorbemex.OBRAZO.Legacy.ReadOnly
{
    [Persistent("UtenteUltimePassword")]
    [OptimisticLocking(false)]
    public class UtenteUltimePassword : XPBaseObjectReadOnly
    {
        public UtenteUltimePassword()
        {
        }

        public UtenteUltimePassword(Session session)
            : base(session)
        {
        }

        private int _idUtente;
        private DateTime _dataVariazione;
        /// <summary>
        /// -1 and an empty string remain until XPO loads a row. _dataVariazione starts at
        /// DateTime.MinValue, the default value for its type.
        /// </summary>
        private int _idUtenteUltimePassword = -1;
        private string _Password = string.Empty;

        [Persistent("IDUtenteUltimePassword")]
        [Key(false)]
        public int OID
        {
            get
            {
                return _idUtenteUltimePassword;
            }
            set
            {
                _idUtenteUltimePassword = value;
            }
        }

        [Persistent("IDUtente")]
        public int IDUtente
        {
            get
            {
                return _idUtente;
            }
            set
            {
                _idUtente = value;
            }
        }

        [Persistent("Password")]
        public string Password
        {
            get
            {
                return _Password;
            }
            set
            {
                _Password = value;
            }
        }

        /// <summary>
        /// DataVariazione has no Persistent attribute, so XPO maps it to a DataVariazione column by
        /// convention.
        /// </summary>
        public DateTime DataVariazione
        {
            get
            {
                return _dataVariazione;
            }
            set
            {
                _dataVariazione = value;
            }
        }
    }
}
