/*
 * Maps rows keyed by IDVoce, each with a NomeVoce name. With no Persistent attribute on the class,
 * XPO reads a table named after the class.
 */
using DevExpress.Xpo;


namespace Lorbemex.OBRAZO.Legacy.ReadOnly
{
    public class VoceDaAggiornare : XPBaseObjectReadOnly
    {
        
        public VoceDaAggiornare() : base() { }

        public VoceDaAggiornare(Session session) : base(session) { }

        private int _IDVoce;
        private string _nomeVoce;

        
        /// <summary>
        /// Key(false) means XPO never generates this key; it always comes from the IDVoce column.
        /// </summary>
        [Persistent("IDVoce")]
        [Key(false)]
        public int OID
        {
            get
            {
                return _IDVoce;
            }
            set
            {
                _IDVoce = value;
            }
        }

        public string NomeVoce
        {
            get
            {
                return _nomeVoce;
            }
            set
            {
                _nomeVoce = value;
            }
        }
    }
}
