/*
 * Holds the detail lines of an import run. Each DettaglioUltimaImportazione is one typed,
 * timestamped message, and DettagliUltimaImportazione groups them under IDTestataIE in a
 * BindingList, so bound controls are notified of added rows.
 */
using System;
using System.ComponentModel;

namespace TustenaCRMUI.Model
{
  public class DettaglioUltimaImportazione
  {
    public TipoDettagliUltimaImportazioneEnum Tipo { get; set; }
    public string Testo { get; set; }
    public string Descrizione { get; set; }
    public DateTime DataOra { get; set; }
    public string Sorgente { get; set; }
  }

  public class DettagliUltimaImportazione
  {
    public int IDTestataIE { get; set; }
    public string Descrizione { get; set; }
    public BindingList<DettaglioUltimaImportazione> Dettagli { get; set; }

  }
}
