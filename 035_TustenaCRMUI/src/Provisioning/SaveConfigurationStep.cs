/*
 * Provisioning job and step that write AziendeConfigDocumenti to the database. Each
 * AziendaSettings becomes one GT_ConfigurazioneAzienda with one child
 * GT_ConfigurazioneAziendaXTipo per selected DocumentoConfig. All rows go out in a single
 * SaveChangesAsync call. Any exception gives Status.Error, and a step that cannot execute gives
 * Skipped.
 */
using Lorbemex.OBRAZO.Gestori.Provisioning;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TustenaCRMUI.Model;
using Lorbemex.OBRAZO.TustenaCRM.Model;
using System.Linq;

namespace TustenaCRMUI.Provisioning
{
  public class CreateConfigurationJob : JobBase
  {
    public override string Name
    {
      get
      {
        return "CreateConfigurationJob";
      }
    }
  }

  public class SaveConfigurationStep : StepBase
  {
    public override string Name
    {
      get
      {
        return "SaveConfiguration";
      }
    }

    public IList<AziendaSettings> AziendeConfigDocumenti { get; set; }

    /// <summary>
    /// Synchronous execution is not supported; use ExecuteAsync.
    /// </summary>
    public override void Execute()
    {
      throw new NotSupportedException();
    }

    public override async Task<Status> ExecuteAsync()
    {
      if (this.CanBeExecuted)
      {
        try
        {
          using(TustenaCRMUIDBContext context = new TustenaCRMUIDBContext(TCApplicationGlobals.Instance.ApplicationGlobals.GetConnectionString()))
          {
            // A null AziendeConfigDocumenti throws here and the step ends as Error. An empty list
            // saves nothing and the step still completes.
            foreach (var azienda in this.AziendeConfigDocumenti)
            {
              // IDListino and ImportAttivo are not assigned, so they are stored as 0 and false,
              // and Descrizione is not copied.
              GT_ConfigurazioneAzienda configAzienda = new GT_ConfigurazioneAzienda() { IDAzienda = azienda.IDAzienda , 
                                                                                        ElementoPDC = azienda.ElementoPDC,
                                                                                        IDFiliale = azienda.Filiale,
                                                                                        IDMagazzino = azienda.Magazzino,
                                                                                        IDSezionaleOrdine = azienda.SezionaleOrdine, 
                                                                                        IDSezionalePreventivo = azienda.SezionalePreventivo};

              // Unselected documents produce no row: three DocumentoConfig with two marked
              // Selezionato give two children. Linking each child through ConfigurazioneAzienda
              // lets Entity Framework fill in the parent's generated key.
              configAzienda.ConfigurazioniPerTipo = azienda.DocumentiConfig.Where(d => d.Selezionato).Select(d => new GT_ConfigurazioneAziendaXTipo() { ConfigurazioneAzienda = configAzienda, DataDa = d.DataDa, IDTipoOggetto = d.IDTipoOggetto }).ToList();
              context.ConfigurazioneAzienda.Add(configAzienda);

            }
            int ret = await context.SaveChangesAsync();

            this.Status = Status.Completed;
          }
        }
        catch (Exception)
        {
          this.Status = Status.Error;
        }
      }
      else
      {
        this.Status = Status.Skipped;
      }

      return this.Status;
    }
  }
}
