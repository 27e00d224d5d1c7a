/*
 * Child entity holding an IDTipoOggetto and an optional DataDa for one parent configuration.
 * Setting only ConfigurazioneAzienda lets Entity Framework fill IDGT_ConfigurazioneAzienda on
 * save.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TustenaCRMUI.Model
{
  public class GT_ConfigurazioneAziendaXTipo
  {
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int IDGT_ConfigurazioneAziendaXTipo { get; set; }
    public int IDTipoOggetto { get; set; }
    public DateTime? DataDa { get; set; }
    public int IDGT_ConfigurazioneAzienda { get; set; }
    public virtual GT_ConfigurazioneAzienda ConfigurazioneAzienda { get; set; }
  }
}
