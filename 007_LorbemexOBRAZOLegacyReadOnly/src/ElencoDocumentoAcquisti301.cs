/*
 * Reads the ElencoDocumentoAcquisti shape from XpoAvvioVistaDocumenti301, read-only, with
 * optimistic locking off.
 */
using DevExpress.Xpo;

namespace Lorbemex.OBRAZO.Legacy.ReadOnly {
    [Persistent("XpoAvvioVistaDocumenti301")]
    [OptimisticLocking(false)]
    public class ElencoDocumentoAcquisti301 : ElencoDocumentoAcquisti {
        public ElencoDocumentoAcquisti301(Session session)
            : base(session) {}
    }
}
