/*
 * Grid row holding an ID, the Anagrafica text and the checkbox state.
 */
namespace TustenaCRMUI.Model
{
  public class Azienda
  {
    public int IDAzienda { get; set; }
    public string Anagrafica { get; set; }
    public bool Selezionata { get; set; }

  }
}
