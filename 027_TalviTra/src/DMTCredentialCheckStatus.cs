namespace TalviTra
{
  /// <summary>
  /// Esito del controllo delle credenziali all'accesso.
  /// </summary>
  public enum DMTCredentialCheckStatus
  {
    Authenticated,
    NotAuthenticated,
    NotAuthentictedTrustedUserNotFound,
    BranchNotFound,
    DBVersionLessThanClientVersion,
    DBVersionGreaterThanClientVersion,
    UserActive,
    UserLocked,
    ExpiredValidityDate
  }
}
