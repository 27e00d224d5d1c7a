/*
 * Creates two recurring scheduled tasks through TaskSchedulerManager, one for the Attivo activity
 * configuration and one for the Passivo one, and records each creation or failure in the activity
 * history. Settings supplies the connection string, company name, executable folder, user name,
 * database, server and user id, so it must be set before ExecuteAsync. Each task is attempted in
 * its own try block, so a failure in the first does not prevent the second. Errors are logged
 * rather than rethrown. When SaltaCreazioneTasks is true, nothing is scheduled and the step simply
 * ends Finished.
 */
using System;
using System.Threading.Tasks;
using Lorbemex.OBRAZO.Gestori.Provisioning;
using System.IO;
using Lorbemex.OBRAZO.WTaskScheduler;
using System.Runtime.InteropServices;
using obrazoFunctionsLib;
using Lorbemex.OBRAZO.DorriNex.UI.Properties;
using Lorbemex.OBRAZO.ActivityHistory;
using Lorbemex.OBRAZO.ActivityHistory.Model;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.AttivitaPianificata;

namespace Lorbemex.OBRAZO.DorriNex.UI.Provisioning.Steps
{
  public class PianificaAttivitaStep : StepBase
  {
    public int FirmId { get; set; }
    public int IntervalloSincronizzazione { get; set; }
    public string UtenteDominio { get; set; }
    public string PasswordDominio { get; set; }
    public bool SaltaCreazioneTasks { get; set; }
    public IAttivitaPianificataAttivoProvisioningConfig AttivitaPianificataAttivo;
    public IAttivitaPianificataPassivoProvisioningConfig AttivitaPianificataPassivo;
    
    public IDMTSettings Settings;
    public AsyncLazy<IDMTEnvironment> ObrazoEnv;

    #region Crea Attività Pianificata

    /// <summary>
    /// Subscribed to the Attivo manager's AttivitaPianificataCreata event; writes a Message row
    /// naming the created task and this machine, tagged with the Attivo activity type.
    /// </summary>
    private void TsManager_AttivitaPianificataCreataAttivo(object sender, AttivitaPianificataCreataEventArgs e)
    {
      ActivityHistoryManager.CreateRowHistory(Settings.GetSetting<string>("ConnectionString"), 
              "Pianificata attività", 
              String.Format("Pianificata attività {0} nel computer {1}", e.NomeAttivita, Environment.MachineName),
              TipoHistory.Message,
              AttivitaPianificataAttivo.TipoAttivita);

    }

    /// <summary>
    /// The Passivo counterpart of the handler above; its rows carry the Passivo activity type.
    /// </summary>
    private void TsManager_AttivitaPianificataCreataPassivo(object sender, AttivitaPianificataCreataEventArgs e)
    {
      ActivityHistoryManager.CreateRowHistory(Settings.GetSetting<string>("ConnectionString"), 
                "Pianificata attività", String.Format("Pianificata attività {0} nel computer {1}", e.NomeAttivita, Environment.MachineName),
                TipoHistory.Message,
                AttivitaPianificataPassivo.TipoAttivita);
    }
    #endregion

    public override string Name
    {
      get { return "PianificaAttivita"; }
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
      // Skipping still reports Finished, so callers cannot tell from Status whether tasks were
      // created.
      if (SaltaCreazioneTasks)
        Status = Status.Finished;
      else
      {
        try
        {
          // Placeholders: {0} takes the connection string passed through fnCryptString, {1} takes
          // FirmId and {2} takes the UserName setting; for example, FirmId 7 yields -a "7".
          string argsAttivo = @"-p all -e ""{0}"" -a ""{1}"" -u ""{2}""";
          // One manager is built for this activity type and firm and is disposed when the block
          // ends. The handler is attached before CreateRecurrentTask so that the creation event is
          // logged.
          using (TaskSchedulerManager tsManager = new TaskSchedulerManager(Settings.GetSetting<string>("ConnectionString"),
            (int)AttivitaPianificataAttivo.TipoAttivita, FirmId))
          {
            Functions func = new Functions();
            tsManager.AttivitaPianificataCreata += TsManager_AttivitaPianificataCreataAttivo;

            // Passes CompanyName as the task name, the interval, the executable under the
            // configured Path, the formatted arguments, a description built from
            // Resources.DescrizioneTask with user, database and server, the domain account to run
            // under, the user id and the activity reference id.
            tsManager.CreateRecurrentTask(Settings.GetSetting<string>("CompanyName"),
              IntervalloSincronizzazione,
              Path.Combine(Settings.GetSetting<string>("Path"), AttivitaPianificataAttivo.BackGroudExeName),
              string.Format(argsAttivo, func.fnCryptString(Settings.GetSetting<string>("ConnectionString")), FirmId, Settings.GetSetting<string>("UserName")),
              string.Format(Resources.DescrizioneTask, Settings.GetSetting<string>("UserName"), Settings.GetSetting<string>("Database"), Settings.GetSetting<string>("Server")),
              UtenteDominio,
              PasswordDominio,
              Settings.GetSetting<int>("IdUtente"),
              AttivitaPianificataAttivo.IDRefAttivita);
          }
        }
        catch (COMException ex)
        {
          // COM failures from the scheduler and any other exception are both logged as Error rows
          // for the Attivo type, and neither stops the Passivo attempt below.
          ActivityHistoryManager.CreateRowHistory(Settings.GetSetting<string>("ConnectionString"), "Errore creazione attività pianificate",
            ex.Message, TipoHistory.Error,
                AttivitaPianificataAttivo.TipoAttivita);
        }
        catch (Exception ex)
        {
          ActivityHistoryManager.CreateRowHistory(Settings.GetSetting<string>("ConnectionString"), "Errore creazione attività pianificate",
                            ex.Message, TipoHistory.Error,
                            AttivitaPianificataAttivo.TipoAttivita);
        }

        try
        {
          // Same argument layout and sequence as the Attivo block, but with the Passivo manager,
          // handler, executable and reference id.
          string argsPassivo = @"-p all -e ""{0}"" -a ""{1}"" -u ""{2}""";
          using (TaskSchedulerManager tsManager = new TaskSchedulerManager(Settings.GetSetting<string>("ConnectionString"),
            (int)AttivitaPianificataPassivo.TipoAttivita, FirmId))
          {
            Functions func = new Functions();
            tsManager.AttivitaPianificataCreata += TsManager_AttivitaPianificataCreataPassivo;

            tsManager.CreateRecurrentTask(Settings.GetSetting<string>("CompanyName"),
              IntervalloSincronizzazione,
              Path.Combine(Settings.GetSetting<string>("Path"), 
                                            AttivitaPianificataPassivo.BackGroudExeName),
              string.Format(argsPassivo, func.fnCryptString(Settings.GetSetting<string>("ConnectionString")), 
                                                FirmId, Settings.GetSetting<string>("UserName")),
              string.Format(Resources.DescrizioneTask, Settings.GetSetting<string>("UserName"), Settings.GetSetting<string>("Database"), Settings.GetSetting<string>("Server")),
              UtenteDominio,
              PasswordDominio,
              Settings.GetSetting<int>("IdUtente"),
              AttivitaPianificataPassivo.IDRefAttivita);
          }
        }
        catch (COMException ex)
        {
          // Failures here are logged under the Passivo activity type.
          ActivityHistoryManager.CreateRowHistory(Settings.GetSetting<string>("ConnectionString"), "Errore creazione attività pianificate",
            ex.Message, TipoHistory.Error,
                AttivitaPianificataPassivo.TipoAttivita);
        }
        catch (Exception ex)
        {
          ActivityHistoryManager.CreateRowHistory(Settings.GetSetting<string>("ConnectionString"), "Errore creazione attività pianificate",
                            ex.Message, TipoHistory.Error,
                            AttivitaPianificataPassivo.TipoAttivita);
        }
        // Reached even when both creations failed, so Finished does not mean the tasks exist.
        Status = Status.Finished;
      }
      return Status;
    }
  }
}
