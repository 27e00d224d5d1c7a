/*
 * Maps rows of the Articolo table to XPO objects with optimistic locking turned off, so saves
 * carry no version check. The IDArticolo column is the key, exposed as OID. The other properties
 * are plain field wrappers that XPO loads and stores under their own names.
 */
namespace Lorbemex.OBRAZO.Legacy.ReadOnly {
  using DevExpress.Xpo;

  [OptimisticLocking(false)]
  [Persistent("Articolo")]
  public class Articolo : XPBaseObject {
    private int _iDArticolo;
    private int _iDAzienda;

    private bool _virtualDelete;
    private bool _annullato;

    private string _descrizione;

    private string _codiceArticolo;
    private string _descrizioneArticoloRidotta;

    private UnitaDiMisura _unitaDiMisura;

    #region Constructors

    public Articolo() { }

    public Articolo(Session session) : base(session) { }

    #endregion

    [Persistent("IDArticolo")]
    [Key(false)]
    public int OID {
      get { return _iDArticolo; }
      set { _iDArticolo = value; }
    }

    public int IDAzienda {
      get { return _iDAzienda; }
      set { _iDAzienda = value; }
    }

    public bool VirtualDelete {
      get { return _virtualDelete; }
      set { _virtualDelete = value; }
    }

    public bool Annullato {
      get { return _annullato; }
      set { _annullato = value; }
    }

    /// <summary>
    /// Stored in the column named Articolo, like the table itself, not in a Descrizione column.
    /// </summary>
    [Persistent("Articolo")]
    public string Descrizione {
      get { return _descrizione; }
      set { _descrizione = value; }
    }

    public string CodiceArticolo {
      get { return _codiceArticolo; }
      set { _codiceArticolo = value; }
    }

    public string DescrizioneArticoloRidotta {
      get { return _descrizioneArticoloRidotta; }
      set { _descrizioneArticoloRidotta = value; }
    }
  }
}
