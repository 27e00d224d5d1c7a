/*
 * Builds the provisioning sequence and handles its persistence. Init first creates the per-user
 * and machine-wide data folders. If StartConditionInfo reports no technical credentials, it queues
 * three single-step jobs in order: saving credentials, associating the hub id, and scheduling
 * activities. Otherwise it marks provisioning Finished. In both cases it then calls the base Init.
 * State is saved to and loaded from Provisioning.xml under the user's application data, while
 * ProvisioningInfo.xml sits under the common application data.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using Lorbemex.OBRAZO.Gestori.Provisioning;

namespace Lorbemex.OBRAZO.DorriNex.UI.Provisioning
{
  public class ThisProvisioning : ProvisioningBase
  {
    /// <summary>
    /// Must be assigned before Init, which reads CredenzialiTecnichePresenti from it.
    /// </summary>
    public StartConditionInfo InformazioniPrimoAvvio { get; set; }

    /// <summary>
    /// Both paths end in the application's company and product name; this one is under the per-user
    /// roaming folder and the next under the all-users folder.
    /// </summary>
    private static readonly string applicationDataDirectory = System.IO.Path.Combine(
      Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
      Application.CompanyName, Application.ProductName);

      private static readonly string commonApplicationDataDirectory = System.IO.Path.Combine(
      Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
      Application.CompanyName, Application.ProductName);

    

    public override void Init()
    {
      EnsureFolders();

      if (!InformazioniPrimoAvvio.CredenzialiTecnichePresenti)
      {
        var jobConfigurazioniHub = new Lorbemex.OBRAZO.DorriNex.UI.Provisioning.Jobs.ConfigurazioneHubJob();
        var stepSalvaCredenzialiTecniche = new Lorbemex.OBRAZO.DorriNex.UI.Provisioning.Steps.SalvataggioCredenzialiTecnicheStep();

        // Jobs and steps are appended with AddLast, so they are kept in the order they are added
        // here.
        jobConfigurazioniHub.Steps.AddLast(stepSalvaCredenzialiTecniche);
        this.Jobs.AddLast(jobConfigurazioniHub);

        var jobAggiornaHubID = new Lorbemex.OBRAZO.DorriNex.UI.Provisioning.Jobs.AggiornaHubIDJob();
        var stepAggiornaHubId = new Lorbemex.OBRAZO.DorriNex.UI.Provisioning.Steps.AssociaClientiFornitoriStep();

        jobAggiornaHubID.Steps.AddLast(stepAggiornaHubId);
        this.Jobs.AddLast(jobAggiornaHubID);

        var jobPianificaAttivitaPreliminare = new Lorbemex.OBRAZO.DorriNex.UI.Provisioning.Jobs.AttivitaPianificataJob();
        var stepPianifica = new Lorbemex.OBRAZO.DorriNex.UI.Provisioning.Steps.PianificaAttivitaStep();

        jobPianificaAttivitaPreliminare.Steps.AddLast(stepPianifica);
        this.Jobs.AddLast(jobPianificaAttivitaPreliminare);
      }
      else
        Status = Status.Finished;

      // Runs in both branches, after any jobs have been queued.
      base.Init();
    }

    protected override void OnSave(XDocument document)
    {
      // DisableFormatting writes the XML without indentation.
      document.Save(FileName, SaveOptions.DisableFormatting);
    }

    protected override XDocument OnLoad()
    {
      var document = XDocument.Load(FileName);
      return document;
    }

    string FileName
    {
      get
      {
        return Path.Combine(applicationDataDirectory, "Provisioning.xml");
      }
    }

    protected override string FileNameProvisioningInfo
    {
      get
      {
        return Path.Combine(commonApplicationDataDirectory, "ProvisioningInfo.xml");
      }
    }

    /// <summary>
    /// Both folders must exist before saving or loading; CreateDirectory also creates any missing
    /// parent folders.
    /// </summary>
    private void EnsureFolders()
    {
      string directoryName = System.IO.Path.GetDirectoryName(FileName);
      if (!Directory.Exists(directoryName))
      {
        Directory.CreateDirectory(directoryName);
      }
      directoryName = System.IO.Path.GetDirectoryName(FileNameProvisioningInfo);
      if (!Directory.Exists(directoryName))
      {
        Directory.CreateDirectory(directoryName);
      }
    }
  }
}
