/*
 * Works out at construction whether technical hub credentials are configured. It blocks on the
 * lazily loaded configuration and requires both ID and Secret to be non-empty. It then waits for
 * the environment and looks up the current company's registry record through a database context
 * from the service factory. Exceptions are caught inside the constructor, so construction itself
 * does not fail.
 */
using System;
using Lorbemex.OBRAZO.Gestori.Provisioning;

namespace Lorbemex.OBRAZO.DorriNex.UI.Provisioning
{
  public class StartConditionInfo
  {
    public bool CredenzialiTecnichePresenti { get; set; }

    public StartConditionInfo(Lorbemex.OBRAZO.DorriNex.UI.Service.ServiceFactory serviceFactory, AsyncLazy<Lorbemex.OBRAZO.DorriNex.Configuration.ITSHubConfiguration> configuration, AsyncLazy<Lorbemex.OBRAZO.DorriNex.Configuration.IDMTEnvironment> obrazoEnv)
    {
      Lorbemex.OBRAZO.DorriNex.Factories.IDbContextFactory<Lorbemex.OBRAZO.DorriNex.Data.DorriNexDbContext> dbContextFactory1;
      using (serviceFactory.CreateService<Lorbemex.OBRAZO.DorriNex.Factories.IDbContextFactory<Lorbemex.OBRAZO.DorriNex.Data.DorriNexDbContext>>(out dbContextFactory1))
      {
        try
        {
          var configurationTask = configuration.Value;
          configurationTask.Wait();
          var configurationRslt = configurationTask.Result;

          // Both values must be non-empty, so an ID with an empty Secret gives false; if the
          // configuration wait throws, the property keeps its default false.
          CredenzialiTecnichePresenti = !string.IsNullOrEmpty(configurationRslt.ID) && !string.IsNullOrEmpty(configurationRslt.Secret);

          var envTask = obrazoEnv.Value;
          envTask.Wait();
          var company = dbContextFactory1.DbContext.Anagrafica.Find(envTask.Result.Get<Lorbemex.OBRAZO.DorriNex.Data.Azienda>("AziendaCorrente").IDAnagrafica);
          string hubId = company.HubID;
        }
        catch (Exception ex)
        {
          string txtErrore = "errore";
        }
      }
    }
  }
}
