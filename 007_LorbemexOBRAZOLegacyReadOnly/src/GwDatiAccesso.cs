/*
 * Maps the Gw_DatiAccesso table to one object per company, keyed by IDAzienda, with a single
 * AvvioAutomatico flag read from the column of that name.
 */
using DevExpress.Xpo;

namespace Lorbemex.OBRAZO.Legacy.ReadOnly
{
    [Persistent("Gw_DatiAccesso")]
    [OptimisticLocking(false)]
    public class GwDatiAccesso : XPBaseObjectReadOnly
    {
        public GwDatiAccesso()
        {
        }

        public GwDatiAccesso(Session session)
            : base(session)
        {
        }
        private int idAzienda;
        private bool avvioAutomatico;

        /// <summary>
        /// The company id is the key and is never generated by XPO, so a session holds at most one
        /// object per IDAzienda.
        /// </summary>
        [Key(AutoGenerate = false)]
        [Persistent("IDAzienda")]
        public int IDAzienda
        {
            get { return idAzienda; }
            set { idAzienda = value; }
        }

        [Persistent("AvvioAutomatico")]
        public bool AvvioAutomatico
        {
            get { return avvioAutomatico; }
            set { avvioAutomatico = value; }
        }
    }
}
