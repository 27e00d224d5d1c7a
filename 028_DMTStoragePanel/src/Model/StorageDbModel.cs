/*
 * Activity enumerations with explicit numbers; TipoCodiceMastrini and
 * TipoIntervalloDocumentiVendita start at 1, so their default value 0 matches no member.
 */
namespace DMTStoragePanel.Model
{
  public enum TipoStatoAttivita
  {
    NonEseguito = 0,
    Eseguito = 1,
    InEsecuzione = 2,
    NonDefinito = 3,
    Interrotto = 4
  }

  public enum TipoCodiceMastrini
  {
    Ramo = 1,
    Conto = 2
  }

  public enum TipoIntervalloDocumentiVendita
  {
    Iva = 1,
    Data = 2,
  }
}
