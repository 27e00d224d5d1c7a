/*
 * Maps the RisorsaXFilialeXTipoOggetto table, where each row links one RisorsaSistema, one Filiale
 * and one TipoOggetto through their id columns. The row is keyed by its own non-generated id. The
 * three references are ends of named XPO associations, and bookkeeping columns record the last
 * change and a soft-delete marker.
 */
namespace Lorbemex.OBRAZO.Legacy {
  using System;
  using Lorbemex.OBRAZO.Legacy.ReadOnly;
  using DevExpress.Xpo;

  [Persistent("RisorsaXFilialeXTipoOggetto")]
  [OptimisticLocking(false)]
  public class RisorsaFilialeTipoOggetto : XPBaseObject {

    private RisorsaSistema _risorsaSistema;

    private Filiale _filiale;

    private TipoOggetto _tipoOggetto;

    private int _IDRisorsaXFilialeXTipoOggetto;
    private DateTime _dataUltimaVariazione;
    private int _idUtenteUltimaVariazione;
    private int _virtualDelete;

    public RisorsaFilialeTipoOggetto() { }

    public RisorsaFilialeTipoOggetto(Session session) : base(session) { }

    [Persistent("IDRisorsa")]
    [Association("RisorsaXFilialiXTipoOggetti")]
    public RisorsaSistema RisorsaSistema {
      get { return _risorsaSistema; }
      set { _risorsaSistema = value; }
    }

    [Persistent("IDFiliale")]
    [Association("RisorsaXFiliale")]
    public Filiale Filiale {
      get { return _filiale; }
      set { _filiale = value; }
    }

    [Persistent("IDTipoOggetto")]
    [Association("TipoOggettoXRisorseFiliale")]
    public TipoOggetto TipoOggetto {
      get { return _tipoOggetto; }
      set { _tipoOggetto = value; }
    }

    [Persistent("IDRisorsaXFilialeXTipoOggetto")]
    [Key(false)]
    public int OID {
      get { return _IDRisorsaXFilialeXTipoOggetto; }
      set { _IDRisorsaXFilialeXTipoOggetto = value; }
    }

    public DateTime DataUltimaVariazione {
      get { return _dataUltimaVariazione; }
      set { _dataUltimaVariazione = value; }
    }

    public int IDUtenteUltimaVariazione {
      get { return _idUtenteUltimaVariazione; }
      set { _idUtenteUltimaVariazione = value; }
    }

    /// <summary>
    /// Stored as an int here, so the VirtualDeleteCriteria filter VirtualDelete = 0 compares like
    /// with like.
    /// </summary>
    public int VirtualDelete {
      get { return _virtualDelete; }
      set { _virtualDelete = value; }
    }

  }
}
