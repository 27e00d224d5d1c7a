/*
 * Reads the ElencoDocumentoAcquisti shape from XpoAvvioVistaDocumenti157, read-only, with
 * optimistic locking off.
 */
using DevExpress.Xpo;

namespace Lorbemex.OBRAZO.Legacy.ReadOnly {
    [Persistent("XpoAvvioVistaDocumenti157")]
    [OptimisticLocking(false)]
    public class ElencoDocumentoAcquisti157 : ElencoDocumentoAcquisti {
        public ElencoDocumentoAcquisti157(Session session)
            : base(session) {}
    }
}
