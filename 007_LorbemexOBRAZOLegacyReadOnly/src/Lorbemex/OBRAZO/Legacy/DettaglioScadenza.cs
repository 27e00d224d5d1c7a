/*
 * Maps rows of DettaglioScadenza with optimistic locking off, keyed by the non-generated
 * IDDettaglioScadenza column as OID, plus its Note text.
 */
namespace Lorbemex.OBRAZO.Legacy {
  using DevExpress.Xpo;

  [OptimisticLocking(false)]
  [Persistent("DettaglioScadenza")]
  public class DettaglioScadenza : XPBaseObject {

    private int oid;
    private string note;

    public DettaglioScadenza(Session session)
      : base(session) { }

    [Key(false),Persistent("IDDettaglioScadenza")]
    public int OID {
      get { return oid; }
      set { oid = value;}
    }

    public string Note {
      get { return note; }
      set { note = value; }
    }
  }
}
