/*
 * Reads the ElencoDocumento shape from XpoAvvioVistaDocumenti8, read-only, with optimistic locking
 * off.
 */
using DevExpress.Xpo;

namespace Lorbemex.OBRAZO.Legacy.ReadOnly {
    [Persistent("XpoAvvioVistaDocumenti8")]
    [OptimisticLocking(false)]
    public class ElencoDocumento8 : ElencoDocumento {
        public ElencoDocumento8(Session session)
            : base(session) { }
    }
}
