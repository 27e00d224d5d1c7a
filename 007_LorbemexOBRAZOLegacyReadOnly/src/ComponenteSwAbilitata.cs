/*
 * Reads rows of the ComponenteSwAbilitata table through XPBaseObjectReadOnly, with optimistic
 * locking off, keyed by the string NomeCompSW rather than a number.
 */
namespace Lorbemex.OBRAZO.Legacy.ReadOnly {
  using DevExpress.Xpo;

  [OptimisticLocking(false)]
  [Persistent("ComponenteSwAbilitata")]
  public class ComponenteSwAbilitata : XPBaseObjectReadOnly {

    private string _nomeCompSW;

    private string _descrizione;

    private int _numeroLicenze;

    private bool _visibile;

    private string _featureKey;

    #region Constructors
    public ComponenteSwAbilitata() { }

    public ComponenteSwAbilitata(Session session) : base(session) { }
    #endregion

    /// <summary>
    /// Key(false) means XPO never generates this key, so lookups by key use the component name
    /// exactly as it is stored in the row.
    /// </summary>
    [Persistent("NomeCompSW")]
    [Key(false)]
    public string NomeCompSW {
      get { return _nomeCompSW; }
      set { _nomeCompSW = value; }
    }

    public string Descrizione {
      get { return _descrizione; }
      set { _descrizione = value; }
    }

    public int NumeroLicenze {
      get { return _numeroLicenze; }
      set { _numeroLicenze = value; }
    }

    public bool Visibile {
      get { return _visibile; }
      set { _visibile = value; }
    }

    public string FeatureKey {
      get { return _featureKey; }
      set { _featureKey = value; }
    }

  }

}
