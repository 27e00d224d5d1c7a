/*
 * Entity Framework entity for one saved configuration row, whose key the database assigns on
 * insert. ConfigurazioniPerTipo holds the child rows that point back through
 * IDGT_ConfigurazioneAzienda. Because that property is virtual, Entity Framework can lazy-load it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace TustenaCRMUI.Model
{
  public class GT_ConfigurazioneAzienda
  {
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int IDGT_ConfigurazioneAzienda { get; set; }
    public int IDAzienda { get; set; }
    public int IDListino { get; set; }
    public int IDFiliale { get; set; }
    public int IDMagazzino { get; set; }
    public int IDSezionalePreventivo { get; set; }
    public int IDSezionaleOrdine { get; set; }
    public string ElementoPDC { get; set; }
    public Boolean ImportAttivo { get; set; }
    public virtual ICollection<GT_ConfigurazioneAziendaXTipo> ConfigurazioniPerTipo { get; set; }

  }
}
