/*
 * Provisioning job and step that register a recurring scheduled task running TustenaCRM.exe from
 * the application path. ExecuteAsync opens a TaskSchedulerManager on the current connection string
 * and subscribes to its creation event so that the new task is logged to the activity history. It
 * then creates the task, passing the encrypted connection string and the current user ID as
 * arguments. Failures are logged and returned as Status.Error and are not rethrown.
 */
using Lorbemex.OBRAZO.ActivityHistory;
using Lorbemex.OBRAZO.ActivityHistory.Model;
using Lorbemex.OBRAZO.Gestori.Provisioning;
using Lorbemex.OBRAZO.TustenaCRM;
using Lorbemex.OBRAZO.WTaskScheduler;
using obrazoFunctionsLib;
using System;
using System.IO;
using System.Threading.Tasks;
using TustenaCRMUI.Properties;
using TustenaCRMUI.Model;
using System.Data.Entity;

namespace TustenaCRMUI.Provisioning
{
  public class ConfigurationTaskJob : JobBase
  {
    public override string Name
    {
      get
      {
        return "ConfigurationTaskJob";
      }
    }
  }

  public class ConfigureTaskStep : StepBase
  {
    public override string Name
    {
      get
      {
        return "ConfigureTask";
      }
    }

    public int IntervalloSincronizzazione { get; set; }

    public string Dominio { get; set; }

    public string UtenteDominio { get; set; }

    public string Password { get; set; }

    public Lorbemex.OBRAZO.Gestori.Model.Utente UtenteDb{ get; set; }

    /// <summary>
    /// Only the asynchronous path is supported, so callers must use ExecuteAsync.
    /// </summary>
    public override void Execute()
    {
      throw new NotSupportedException();
    }

    /// <summary>
    /// When CanBeExecuted is false, this step reports Completed rather than Skipped, unlike
    /// SaveConfigurationStep.
    /// </summary>
    public override async Task<Status> ExecuteAsync()
    {
      if (this.CanBeExecuted)
      {
        try
        {

          using (TaskSchedulerManager tsManager = new TaskSchedulerManager(TCApplicationGlobals.Instance.ApplicationGlobals.GetConnectionString(), (int)TustenaServicesManager.TipoTask, 0))
          {
            Functions fLibrary = new Functions();
            // Subscribing before CreateRecurrentTask means a creation event raised by that call is
            // caught. The manager is disposed when the using block ends.
            tsManager.AttivitaPianificataCreata += TsManager_AttivitaPianificataCreata;
            // The arguments are the encrypted connection string and the IDUtente separated by one
            // space; for IDUtente 5 the string ends in " 5". The description fills
            // Resources.DescrizioneTask with the user name, database and server, in that order.
            tsManager.CreateRecurrentTask(
                TCApplicationGlobals.Instance.ApplicationGlobals.CompanyName,
                IntervalloSincronizzazione,
                Path.Combine(TCApplicationGlobals.Instance.ApplicationGlobals.Path, "TustenaCRM.exe"),
                string.Format("{0} {1}", fLibrary.fnCryptString(TCApplicationGlobals.Instance.ApplicationGlobals.GetConnectionString()), TCApplicationGlobals.Instance.ApplicationGlobals.Utente.IDUtente),
                string.Format(Resources.DescrizioneTask, TCApplicationGlobals.Instance.ApplicationGlobals.Utente.UtenteUName, TCApplicationGlobals.Instance.ApplicationGlobals.Database, TCApplicationGlobals.Instance.ApplicationGlobals.Server),
                UtenteDominio,
                Password,
                TCApplicationGlobals.Instance.ApplicationGlobals.Utente.IDUtente,
                TCApplicationGlobals.Instance.IdRefAttivita);
            
          }

          this.Status = Status.Completed;
        }
        catch (Exception ex)
        {
          // Only the exception message is kept, in an Error history row, and the step then returns
          // Error.
          ActivityHistoryManager.CreateRowHistory(
                  TCApplicationGlobals.Instance.ApplicationGlobals.GetConnectionString(),
                  "Errore creazione attività pianificata",
                  ex.Message,
                  TipoHistory.Error,
                  TCApplicationGlobals.Instance.TipoAttivita);

          this.Status = Status.Error;
        }
      }
      else
      {
        this.Status = Status.Completed;

      }
      return this.Status;
    }

    /// <summary>
    /// Writes an Information history row naming the created task and the local machine.
    /// </summary>
    private void TsManager_AttivitaPianificataCreata(object sender, AttivitaPianificataCreataEventArgs e)
    {
      ActivityHistoryManager.CreateRowHistory(
          TCApplicationGlobals.Instance.ApplicationGlobals.GetConnectionString(),
          "Pianificata attività",
          string.Format("Pianificata attività {0} nel computer {1}", e.NomeAttivita, Environment.MachineName),
          TipoHistory.Information,
          TCApplicationGlobals.Instance.TipoAttivita);
    }
  }
}
