/*
 * Reads the ElencoDocumentoAcquisti shape from XpoAvvioVistaDocumenti3, read-only, with optimistic
 * locking off.
 */
using DevExpress.Xpo;

namespace Lorbemex.OBRAZO.Legacy.ReadOnly {
    [Persistent("XpoAvvioVistaDocumenti3")]
    [OptimisticLocking(false)]
    public class ElencoDocumentoAcquisti3 : ElencoDocumentoAcquisti {
        public ElencoDocumentoAcquisti3(Session session)
            : base(session) {}
    }
}
