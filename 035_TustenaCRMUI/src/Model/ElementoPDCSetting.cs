/*
 * Pairs a CodificaCompleta string with its ElementoPDC value.
 */
namespace TustenaCRMUI.Model
{
  public class ElementoPDCSetting
  {
    public string CodificaCompleta { get; set; }
    public string ElementoPDC { get; set; }
  }
}
