/*
 * Settings gathered per Azienda before saving. SaveConfigurationStep copies the numeric IDs and
 * ElementoPDC into a GT_ConfigurazioneAzienda and turns each DocumentoConfig with Selezionato set
 * into one GT_ConfigurazioneAziendaXTipo.
 */
using System;
using System.Collections.Generic;

namespace TustenaCRMUI.Model
{
  public class DocumentoConfig
  {
    public bool Selezionato { get; set; }
    public string Descrizione { get; set; }
    public DateTime? DataDa { get; set; }
    public int IDTipoOggetto { get; set; }
    public int IDGT_ConfigurazioneAziendaXTipo { get; set; }
  }

   public class AziendaSettings
   {
      public int IDAzienda { get; set; }
      public string Descrizione { get; set; }
      public IList<DocumentoConfig> DocumentiConfig { get; set; }
      public int Filiale { get; set; }
      public int Magazzino { get; set; }
      public int SezionalePreventivo { get; set; }
      public int SezionaleOrdine { get; set; }
      public string ElementoPDC { get; set; }
    }
}
