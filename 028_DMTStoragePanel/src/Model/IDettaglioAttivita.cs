/*
 * Display model holding the Titolo, EsecuzionePrevista and DispositivoFirma texts and a
 * StatoAttivita image.
 */
using System.Drawing;

namespace DMTStoragePanel.Model
{
  public interface IDettaglioAttivita
  {
    string Titolo { get; set; }
    Image StatoAttivita { get; set; }
    string EsecuzionePrevista { get; set; }
    string DispositivoFirma { get; set; }
  }
}
