/*
 * Provisioning setup that keeps its state in Provisioning.xml under
 * Program.applicationDataDirectory and its info file under Program.commonApplicationDataDirectory.
 * Init first creates both folders. Only when no configuration is active does it queue a job that
 * saves the configuration and then a job that creates the scheduled task. Otherwise it marks
 * itself Completed and adds no jobs.
 */
using Lorbemex.OBRAZO.Gestori.Provisioning;
using System.Xml.Linq;

namespace TustenaCRMUI.Provisioning
{
  class ThisProvisioning : ProvisioningBase
  {
    private string FileName
    {
      get
      {
        return System.IO.Path.Combine(Program.applicationDataDirectory, "Provisioning.xml");
      }
    }

    protected override string FileNameProvisioningInfo
    {
      get {
       return System.IO.Path.Combine(Program.commonApplicationDataDirectory, "ProvisioningInfo.xml");
     }
    }
    
    public override void Init()
    {
      this.EnsureFolders();

      // The two jobs are appended in this order, configuration first and task second.
      if (!TCApplicationGlobals.Instance.ConfigurazioneAttiva)
      {
        //JOB PER IMPORTARE LA CONFIGURAZIONE
        CreateConfigurationJob jobCreaConfigurazione = new CreateConfigurationJob();
        SaveConfigurationStep saveConfiguration = new SaveConfigurationStep();
        jobCreaConfigurazione.Steps.AddLast(saveConfiguration);
        this.Jobs.AddLast(jobCreaConfigurazione);

        //JOB PER CREARE LA TASK
        ConfigurationTaskJob jobCreateTask = new ConfigurationTaskJob();
        ConfigureTaskStep createTaskStep = new ConfigureTaskStep();
        jobCreateTask.Steps.AddLast(createTaskStep);
        this.Jobs.AddLast(jobCreateTask);
      }
      else
      {
        this.Status = Status.Completed;
      }
      
      base.Init();
    }

    protected override void OnSave(XDocument document)
    {
      document.Save(this.FileName, SaveOptions.DisableFormatting);
    }

    protected override XDocument OnLoad()
    {
      // XDocument.Load throws if Provisioning.xml does not exist.
      return XDocument.Load(this.FileName);
    }

    /// <summary>
    /// Directory.CreateDirectory also creates any missing parent folders.
    /// </summary>
    private void EnsureFolders()
    {

      string path = System.IO.Path.GetDirectoryName(FileName);
      if (!(System.IO.Directory.Exists(path)))
        System.IO.Directory.CreateDirectory(path);

      string path2 = System.IO.Path.GetDirectoryName(this.FileNameProvisioningInfo);
      if (!(System.IO.Directory.Exists(path2)))
        System.IO.Directory.CreateDirectory(path2);
    }

  }
}
