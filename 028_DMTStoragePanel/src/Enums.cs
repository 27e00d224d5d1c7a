/*
 * Shared enumerations for credential check results, log event kinds, registers, services, storage
 * and transfer modes, object types and document states.
 */
namespace DMTStoragePanel
{
  public enum DMTCredentialCheckStatus
  {
    Authenticated,
    NotAuthenticated,
    NotAuthentictedTrustedUserNotFound,
    BranchNotFound,
    DBVersionLessThanClientVersion,
    DBVersionGreaterThanClientVersion,
    UserActive
  }

  public enum LogEventType
  {
    Nessuno,
    Informazione,
    Errore,
    Avviso
  }

  /// <summary>
  /// These share names with TipoOggetto members but not numbers: RegistroIvaVendite is 1 here and
  /// 137 there, so a plain cast does not map one enum to the other.
  /// </summary>
  public enum RegistroIva
  {
    NonDefinito = 0,
    RegistroIvaVendite = 1,
    RegistroIvaAcquisti = 2,
    GiornaleDiContabilità = 3,
    RegistroIvaCorrispettivi = 4,
    RegistroIvaCorrispettiviDaVentilare = 5,
  }

  public enum ServiceType
  {
    WEB,
    EMC,
    PEC,
    CDIMG,
    DVDIMG,
    HDIMG
  }

  public enum StorageModality
  {
    DMS24,
    Postel,
    CCT
  }

  public enum TipoLiquidazioneIva
  {
    /// <summary>
    /// Because NonDefinito is -1, an uninitialised value defaults to 0, which is Mensile.
    /// </summary>
    NonDefinito = -1,
    Mensile = 0,
    Trimestrale = 1,
  }

  /// <summary>
  /// The explicit codes have gaps; any unlisted number, such as 3, can still be cast in but matches
  /// no named member.
  /// </summary>
  public enum TipoOggetto
  {
    NonDefinito = 0,
    DocumentoDiTrasporto = 2,
    FatturaDifferita = 4,
    RicevutaFiscale = 6,
    NotaDiCredito = 11,
    GiornaleDiContabilità = 87,
    FatturaImmediata = 107,
    FatturaAccompagnatoria = 114,
    FatturaFiscale = 127,
    RegistroIvaAcquisti = 136,
    RegistroIvaVendite = 137,
    RegistroIvaCorrispettivi = 140,
    RegistroIvaCorrispettiviDaVentilare = 141,
    StampaMastrini = 153,
    DdtTraMagazzini = 171,
    DdtInContoVisione = 189,
    FatturaDiAcconto = 339
  }

  /// <summary>
  /// Values are implicit from 0, so Errore is the default and inserting a member shifts every later
  /// value.
  /// </summary>
  public enum TipoStato
  {
    Errore,
    Pianificato,
    Schedulato,
    Stampato,
    NonStampato,
    Salvato,
    NonSalvato,
    Modificato,
    Archiviato,
    NonArchiviato,
    Firmato,
    NonFirmato,
    Interrotto
  }

  public enum TransferModality
  {
    Default,
    Active,
    Passive
  }
}
