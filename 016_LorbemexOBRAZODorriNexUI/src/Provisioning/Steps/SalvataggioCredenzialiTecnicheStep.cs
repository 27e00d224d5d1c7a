/*
 * Saves the hub technical credentials for firm FirmId. It starts from the loaded configuration,
 * overwrites it with this step's properties, serializes it, and stores it in the firm's
 * HUB_Configurazione row, creating the row if none exists. It also copies AllegaPDF onto the sales
 * configuration and, when provided, AziendaHubId onto the firm's registry record. All of these
 * changes are written by a single SaveChangesAsync. A save failure returns Failed; otherwise the
 * step returns Finished.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Data.Entity;
using Lorbemex.OBRAZO.Gestori.Provisioning;
using Lorbemex.OBRAZO.WTaskScheduler;
using obrazoFunctionsLib;
using Lorbemex.OBRAZO.DorriNex.UI.Properties;
using Lorbemex.OBRAZO.ActivityHistory;
using Lorbemex.OBRAZO.ActivityHistory.Model;

using Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica;
using Lorbemex.OBRAZO.DorriNex.UI.Service;

namespace Lorbemex.OBRAZO.DorriNex.UI.Provisioning.Steps
{
  public class SalvataggioCredenzialiTecnicheStep : StepBase
  {
    /// <summary>
    /// ExecuteAsync declares a local of the same name taken from serviceFactory, so this property
    /// is not what the method reads.
    /// </summary>
    public Lorbemex.OBRAZO.DorriNex.Factories.IDbContextFactory<Lorbemex.OBRAZO.DorriNex.Data.DorriNexDbContext> dbContextFactory { get; set; }
    public ServiceFactory serviceFactory { get; set; }
    public AsyncLazy<Lorbemex.OBRAZO.DorriNex.Jobs.IAuthenticationInfoProvider> authenticationInfo;
    public Func<string, IAziendaWebService> aziendaWebServiceFactory;
    public Func<IAziendaWebService, IAziendaDownloader> aziendaDownloaderFactory;
    public Func<IAziendaDownloader, Lorbemex.OBRAZO.DorriNex.Data.DorriNexDbContext, Lorbemex.OBRAZO.DorriNex.Jobs.ISincronizzaAziendaJob> sincronizzaJobFactory;
    public AsyncLazy<Lorbemex.OBRAZO.DorriNex.Configuration.ITSHubConfiguration> configuration { get; set; }
    public Appccelerate.EventBroker.IEventBroker eventBroker;

    public int FirmId { get; set; }
    public string CredenzialiHubId { get; set; }
    public string CredenzialiHubSecret { get; set; }
    public DateTime CredenzialiHubStartFrom { get; set; }
    public bool CredenzialiHubCCT { get; set; }
    public bool DocsXFiliale { get; set; }
    public bool AllegaPDF { get; set; }
    public string CredenzialiHubFirmType { get; set; }
    public bool ConfermaAutomatica { get; set; }
    public string AziendaHubId { get; set; }
    

    public override string Name
    {
      get { return "SalvataggioCredenzialiTecniche"; }
    }

    /// <summary>
    /// Only ExecuteAsync is supported; this throws on every call.
    /// </summary>
    public override void Execute()
    {
      throw new NotImplementedException();
    }

    public override async Task<Status> ExecuteAsync()
    {
      Lorbemex.OBRAZO.DorriNex.Factories.IDbContextFactory<Lorbemex.OBRAZO.DorriNex.Data.DorriNexDbContext> dbContextFactory;
      // The created service is disposed when the block ends. All reads and the save go through
      // this one DbContext, so edits to tracked entities are saved together.
      using (serviceFactory.CreateService(out dbContextFactory))
      {
        Lorbemex.OBRAZO.DorriNex.Service.IXmlSerializerService<ConfigurazioniAzienda> serializer;
        serviceFactory.CreateService(out serializer);
        var hubconfigurazioni = new Data.HUB_Configurazione();

        // Awaits the lazily loaded configuration and uses it as the base; the assignments below
        // override its credential fields, and CCT is stored as 1 or 0.
        var configurazioniAzienda = new ConfigurazioniAzienda(await configuration.Value);

        configurazioniAzienda.Id = CredenzialiHubId;
        configurazioniAzienda.Secret = CredenzialiHubSecret;
        configurazioniAzienda.StartFrom = CredenzialiHubStartFrom;
        configurazioniAzienda.CCT = CredenzialiHubCCT ? 1 : 0;
        configurazioniAzienda.FirmType = CredenzialiHubFirmType;
        configurazioniAzienda.DocsXFiliale = DocsXFiliale;
        configurazioniAzienda.AllegaPDF = AllegaPDF;

        string denominazione = string.Empty;
        // SingleOrDefault gives null when no firm matches and throws if more than one does.
        var azienda = dbContextFactory.DbContext.Azienda.Where(a => a.ID == FirmId).SingleOrDefault();
        if (azienda != null)
        {
          var anagrafica = dbContextFactory.DbContext.Anagrafica.Where(a => a.ID == azienda.IDAnagrafica).SingleOrDefault();
          denominazione = anagrafica.Descrizione;
          // For example, Descrizione "Rossi" with Nome "Mario" gives "Rossi Mario"; an empty Nome
          // leaves just "Rossi".
          if (anagrafica.Nome.Length > 0)
            denominazione = denominazione + " " + anagrafica.Nome;

          // A null or empty AziendaHubId leaves the stored HubID unchanged.
          if (AziendaHubId != null && AziendaHubId.Length > 0)
            anagrafica.HubID = AziendaHubId;
        }

        var configVend = dbContextFactory.DbContext.ConfigurazioneVendite.Where(a => a.ID == FirmId).SingleOrDefault();
        if (configVend != null)
          configVend.FatturaPA_AllegaPDF = AllegaPDF;

        int maxId = 1;

        var hubConfig = dbContextFactory.DbContext.HUB_Configurazione.Where(a => a.IDAzienda == FirmId).SingleOrDefault();

        string configurazioni = serializer.Serialize(configurazioniAzienda);

        if (hubConfig == null)
        {
          // The new ID is the highest existing ID plus one, or 1 when the table is empty; for
          // example, a highest ID of 4 gives 5.
          var result = dbContextFactory.DbContext.HUB_Configurazione.OrderByDescending(x => x.ID).FirstOrDefault();
          if (result != null)
            maxId = result.ID + 1;

          // These defaults apply only to a newly created row; DocsXFiliale is first set to false
          // and then overwritten by the property.
          hubconfigurazioni.ID = maxId;
          hubconfigurazioni.Predefinita = false;
          hubconfigurazioni.AttivaDebug = false;
          hubconfigurazioni.FlussoStore = false;
          hubconfigurazioni.DocsXFiliale = false;
          hubconfigurazioni.IDAzienda = this.FirmId;
          hubconfigurazioni.Descrizione = "Credenziali tecniche Agyo";
          hubconfigurazioni.Configurazioni = configurazioni;
          hubconfigurazioni.DataUltimaVariazione = DateTime.Now;
          hubconfigurazioni.EmailBody = Properties.Resources.Email_Body;
          hubconfigurazioni.ConfermaAutomatica = ConfermaAutomatica;
          hubconfigurazioni.DocsXFiliale = DocsXFiliale;
        }
        else
        {
          // For an existing row, only these fields change; Predefinita, AttivaDebug and
          // FlussoStore keep their stored values.
          hubConfig.Descrizione = "Credenziali tecniche Agyo";
          hubConfig.Configurazioni = configurazioni;
          hubConfig.DataUltimaVariazione = DateTime.Now;
          hubConfig.EmailBody = Properties.Resources.Email_Body;
          hubConfig.ConfermaAutomatica = ConfermaAutomatica;
          hubConfig.DocsXFiliale = DocsXFiliale;
        }
        try
        {

          // Only a new row needs Add, because edits to the existing row, the sales configuration
          // and the registry record are already tracked by the context.
          if (hubConfig == null)
            dbContextFactory.DbContext.HUB_Configurazione.Add(hubconfigurazioni);
          await dbContextFactory.DbContext.SaveChangesAsync();
        }
        catch(Exception ex)
        {

          // Any exception during the save ends the step as Failed without rethrowing it.
          Status = Status.Failed;
          return Status.Failed;
        }

        // Re-reads the sales configuration after the save and copies its AllegaPDF back to the
        // property when a record exists.
        var cfgV = await dbContextFactory.DbContext.ConfigurazioneVendite.Where(x => x.ID == FirmId).SingleOrDefaultAsync();
        if (cfgV != null)
        {
          AllegaPDF = cfgV.FatturaPA_AllegaPDF;
        }
        
      }
      Status = Status.Finished;
      return Status.Finished;
    }
  }
}
