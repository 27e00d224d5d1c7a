/*
 * Reads the ElencoDocumentoAcquisti shape from XpoAvvioVistaDocumenti295, read-only, with
 * optimistic locking off.
 */
using DevExpress.Xpo;

namespace Lorbemex.OBRAZO.Legacy.ReadOnly {
    [Persistent("XpoAvvioVistaDocumenti295")]
    [OptimisticLocking(false)]
    public class ElencoDocumentoAcquisti295 : ElencoDocumentoAcquisti {
        public ElencoDocumentoAcquisti295(Session session)
            : base(session) {}
    }
}
