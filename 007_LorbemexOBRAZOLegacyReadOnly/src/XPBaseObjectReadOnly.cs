/*
 * Base class for the read-only mappings: NonPersistent gives it no table, and OnSaving throws
 * NotSupportedException, so every save attempt on a subclass fails.
 */
using System;
using DevExpress.Xpo;

namespace Lorbemex.OBRAZO.Legacy.ReadOnly
{
    [NonPersistent]
    public class XPBaseObjectReadOnly : XPBaseObject
    {
        public XPBaseObjectReadOnly() : base() { }

        public XPBaseObjectReadOnly(Session session) : base(session) { }

        protected override void OnSaving()
        {
            throw new NotSupportedException("This class is Read-Only");
        }
    }
}
