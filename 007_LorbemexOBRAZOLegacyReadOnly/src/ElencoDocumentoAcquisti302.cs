/*
 * Reads the ElencoDocumentoAcquisti shape from XpoAvvioVistaDocumenti302, read-only, optimistic
 * locking off.
 */
using DevExpress.Xpo;

namespace Lorbemex.OBRAZO.Legacy.ReadOnly {
	[Persistent("XpoAvvioVistaDocumenti302")]
	[OptimisticLocking(false)]
	public class ElencoDocumentoAcquisti302 : ElencoDocumentoAcquisti {
		public ElencoDocumentoAcquisti302(Session session)
            : base(session){}
	}
}
