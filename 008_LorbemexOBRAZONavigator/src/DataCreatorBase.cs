/*
 * Holds the XPO Session through which derived creators build and look up objects; it must be
 * assigned before anything is created.
 */
using DevExpress.Xpo;

namespace Lorbemex.OBRAZO.Navigator

{
 public abstract class DataCreatorBase
    {
     #region XpoSession
     private Session session;
     public Session Session
     {
       get { return session; }
       set { session = value; }
     }
     #endregion
    }
}
