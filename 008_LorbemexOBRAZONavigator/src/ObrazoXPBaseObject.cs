/*
 * Supplies the Guid primary key OID for the persistent types here. As a NonPersistent class, its
 * members map into each persistent subclass's table, and AutoGenerate lets XPO fill OID for new
 * objects unless a value is assigned, as DataCreator does.
 */
#region
using System;
using DevExpress.Xpo;

#endregion

namespace Lorbemex.OBRAZO.Navigator
{
    /// <summary>
    ///   Base class for all Xpo base classes
    /// </summary>
    [NonPersistent]
    public class ObrazoXPBaseObject : XPBaseObject
    {
        #region Fields
        private Guid _OID;
        #endregion

        #region Constructors
        public ObrazoXPBaseObject()
        {
        }

        public ObrazoXPBaseObject(Session session) : base(session)
        {
        }
        #endregion

        [Persistent("OID")]
        [Key(AutoGenerate = true)]
        public Guid OID
        {
            get { return _OID; }
            set { _OID = value; }
        }
    }
}
