/*
 * A provisioning step named AssociaClientiFornitori that exposes settable factories,
 * configuration, an event broker and FirmId. Its asynchronous run sets Status to Finished and
 * returns it, while the synchronous Execute throws NotImplementedException.
 */
using System;
using System.Threading.Tasks;
using Lorbemex.OBRAZO.Gestori.Provisioning;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica;
using Lorbemex.OBRAZO.DorriNex.UI.Service;


namespace Lorbemex.OBRAZO.DorriNex.UI.Provisioning.Steps
{
  public class AssociaClientiFornitoriStep: StepBase
  {
    
    public ServiceFactory serviceFactory { get; set; }
    public AsyncLazy<Lorbemex.OBRAZO.DorriNex.Jobs.IAuthenticationInfoProvider> authenticationInfo;
    public Func<string, IAziendaWebService> aziendaWebServiceFactory;
    public Func<IAziendaWebService, IAziendaDownloader> aziendaDownloaderFactory;
    public Func<IAziendaDownloader, Lorbemex.OBRAZO.DorriNex.Data.DorriNexDbContext, Lorbemex.OBRAZO.DorriNex.Jobs.ISincronizzaAziendaJob> sincronizzaJobFactory;
    public AsyncLazy<Lorbemex.OBRAZO.DorriNex.Configuration.ITSHubConfiguration> configuration { get; set; }
    public Appccelerate.EventBroker.IEventBroker eventBroker;

    public int FirmId { get; set; }
    
    public override string Name
    {
      get { return "AssociaClientiFornitori"; }
    }

    /// <summary>
    /// Callers must go through ExecuteAsync, because this throws on every call.
    /// </summary>
    public override void Execute()
    {
      throw new NotImplementedException();
    }

    /// <summary>
    /// Contains no await, so the returned task is already complete and holds Finished.
    /// </summary>
    public override async Task<Status> ExecuteAsync()
    {
      Status = Status.Finished;
            
      return Status;
    }
  }
}
