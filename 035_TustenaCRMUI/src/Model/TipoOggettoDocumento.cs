/*
 * Pairs an IDTipoOggetto with its Oggetto text.
 */
namespace TustenaCRMUI.Model
{
  public class TipoOggettoDocumento
  {
    public int IDTipoOggetto { get; set; }
    public string Oggetto { get; set; }
  }
}
