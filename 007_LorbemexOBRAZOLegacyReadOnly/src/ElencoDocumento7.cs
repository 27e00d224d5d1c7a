/*
 * Reads the ElencoDocumento shape from XpoAvvioVistaDocumenti7, read-only, with optimistic locking
 * off.
 */
using DevExpress.Xpo;

namespace Lorbemex.OBRAZO.Legacy.ReadOnly {
    [Persistent("XpoAvvioVistaDocumenti7")]
    [OptimisticLocking(false)]
    public class ElencoDocumento7 : ElencoDocumento {
        public ElencoDocumento7(Session session)
            : base(session){}
    }
}
