namespace Lorbemex.OBRAZO.Legacy {

  using System;

  using DevExpress.Xpo;

  /// <summary>
  /// Optimistic locking is off, so XPO writes without any version check.
  /// </summary>
  [OptimisticLocking(false)]
  [Persistent("ConfigurazioneMenu")]
  public class ConfigurazioneMenu : XPBaseObject {
    private int oid;
    private string titoloEstensioni;
    private string urlRivenditore;
    private string centroServizi;
    private string cKey;
    private Uri urlMenu;
    private DateTime dataFE2020Facoltativo;
    private DateTime dataFE2020Obbligatorio;

    public ConfigurazioneMenu() { }

    public ConfigurazioneMenu(Session session) : base(session) { }

    /// <summary>
    /// Property wrapper del campo OID dell'oggetto Xpo.
    /// </summary>
    [Key(AutoGenerate = false), Persistent("OID")]
    public int OID {
      get { return oid; }
      set { oid = value; }
    }

    /// <summary>
    /// Property wrapper del campo TitoloEstensioni dell'oggetto Xpo.
    /// </summary>
    [Persistent("TitoloEstensioni")]
    public string TitoloEstensioni {
      get { return titoloEstensioni; }
      set { titoloEstensioni = value; }
    }

    /// <summary>
    /// Property wrapper del campo URLRivenditore dell'oggetto Xpo.
    /// </summary>
    [Persistent("URLRivenditore")]
    public string URLRivenditore {
      get { return urlRivenditore; }
      set { urlRivenditore = value; }
    }

    /// <summary>
    /// Property wrapper del campo CentroServizi dell'oggetto Xpo.
    /// </summary>
    [Persistent("CentroServizi")]
    public string CentroServizi {
      get { return centroServizi; }
      set { centroServizi = value; }
    }

    /// <summary>
    /// Property wrapper del campo CKey dell'oggetto Xpo.
    /// </summary>
    [Persistent("CKey")]
    public string CKey {
      get { return cKey; }
      set { cKey = value; }
    }

    /// <summary>
    /// Il campo URLRivenditore dell'oggetto Xpo come Uri.
    /// </summary>
    public Uri URLMenu {
      get {
        try {
          urlMenu = new Uri(urlRivenditore);
        }
        catch { urlMenu = null; }
        return urlMenu;
      }
      set {
        // AbsoluteUri normalizes the stored text. Passing null stores an empty string, and the
        // getter then returns null for it.
        if (value != null)
          urlRivenditore = value.AbsoluteUri;
        else
          urlRivenditore = "";
      }
    }

    /// <summary>
    /// Property wrapper del campo DataFE2020Facoltativo dell'oggetto Xpo.
    /// </summary>
    [Persistent("DataFE2020Facoltativo")]
    public DateTime DataFE2020Facoltativo {
      get { return dataFE2020Facoltativo; }
      set { dataFE2020Facoltativo = value; }
    }

    /// <summary>
    /// Property wrapper del campo DataFE2020Obbligatorio dell'oggetto Xpo.
    /// </summary>
    [Persistent("DataFE2020Obbligatorio")]
    public DateTime DataFE2020Obbligatorio {
      get { return dataFE2020Obbligatorio; }
      set { dataFE2020Obbligatorio = value; }
    }
  }
}
