/*
 * Welcome wizard step that shows its description text from resources and sets the step1 background
 * image on Load. It re-raises a run-as-administrator click to subscribers through
 * RunAsAdministratorClicked.
 */
using System;
using System.Windows.Forms;
using Lorbemex.OBRAZO.Gestori.Provisioning.UI;
using TustenaCRMUI.Properties;


namespace TustenaCRMUI.UITools.UserControl
{
  public partial class WelcomeStep : StepBaseControl
  {
    public event EventHandler RunAsAdministratorClicked;
    
    public WelcomeStep()
    {
      InitializeComponent();
      this.labelControlDescrizione.Text = Resources.DescrizioneStepWelcome;
    }

    private void simpleButtonRunAs_Click(object sender, EventArgs e)
    {
      this.OnRunAsAdministratorClicked(sender, e);
    }

    /// <summary>
    /// Passes the original sender and arguments through unchanged; when there are no subscribers,
    /// nothing happens.
    /// </summary>
    private void OnRunAsAdministratorClicked(object sender, EventArgs e)
    {
      if (this.RunAsAdministratorClicked != null)
      {
        this.RunAsAdministratorClicked(sender, e);
      }
    }

    private void WelcomeStep_Load(object sender, EventArgs e)
    {
      this.BackgroundImage = TustenaCRMUI.Properties.Resources.step1;
      this.BackgroundImageLayout = ImageLayout.None;
    }
  }
}
