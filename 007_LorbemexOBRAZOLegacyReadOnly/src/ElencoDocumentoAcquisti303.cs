/*
 * Reads the ElencoDocumentoAcquisti shape from XpoAvvioVistaDocumenti303, read-only, with
 * optimistic locking off.
 */
using DevExpress.Xpo;

namespace Lorbemex.OBRAZO.Legacy.ReadOnly {
    [Persistent("XpoAvvioVistaDocumenti303")]
    [OptimisticLocking(false)]
    public class ElencoDocumentoAcquisti303 : ElencoDocumentoAcquisti {
        public ElencoDocumentoAcquisti303(Session session) : base(session) { }
    }
}
