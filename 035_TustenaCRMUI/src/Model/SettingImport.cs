/*
 * Pairs a numeric ID with a Descrizione text.
 */
namespace TustenaCRMUI.Model
{
  public class SettingImport
  {
    public int ID { get; set; }
    public string Descrizione { get; set; }
  }
}
