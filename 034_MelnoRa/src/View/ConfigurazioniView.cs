/*
 * Exposes the designer's editors through read-only properties so a ConfigurazioniViewModel can
 * fill and read them, and reports every user edit back to that view model. On load it enables the
 * branch-filter check box unless the view model blocks it, and binds the Verify and Save buttons
 * to view model methods. ViewModel must be assigned before the control loads, since Load and every
 * change handler use it directly.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MelnoRa.ViewModel;

namespace MelnoRa.View
{
  public partial class ConfigurazioniView : DevExpress.XtraEditors.XtraUserControl
  {
    public ConfigurazioniView()
    {
      InitializeComponent();
    }

    public ConfigurazioniViewModel ViewModel { get; set; }

    /// <summary>
    /// The label where the result of a credential check is shown; the credential edit handlers
    /// blank it.
    /// </summary>
    public LabelControl LabelMessaggio
    {
      get { return this.simpleLabelItemRisultatoChiamata; }
    }

    public TextEdit TextEditCredenzialiHubId
    {
      get { return this.textEditCredenzialiHubId; }
    }

    public TextEdit TextEditCredenzialiHubSecret
    {
      get { return this.textEditCredenzialiHubSecret; }
    }

    public DateEdit DateEditCredenzialiHubStartFrom
    {
      get { return this.dateEditCredenzialiHubStartFrom; }
    }

    public CheckEdit CheckEditCredenzialiHubCCT
    {
      get { return this.checkEditCredenzialiHubCCT; }
    }

    public CheckEdit CheckEditDocsXFiliale
    {
      get { return this.checkEditDocsXFiliale; }
    }

    public MemoEdit MemoEditBody
    {
      get
      {
        return this.memoEditBody;
      }
    }


    public CheckEdit CheckEditConfermaAutomatica
    {
      get { return this.checkEditConfermaAutomatica; }
    }

    public ImageComboBoxEdit ComboBoxEditFirmType
    {
      get
      {
        return this.comboBoxEditFirmType;
      }
    }

    /// <summary>
    /// The endpoint editors on the Servizi tab are marked ReadOnly in the designer, so only code
    /// can fill them.
    /// </summary>
    public TextEdit TextEdiUrlAutenticazione
    {
      get { return this.textEditUrlAutenticazione; }
    }

    public TextEdit TextEdiUrlAnagrafica
    {
      get { return this.textEditUrlAnagrafica; }
    }

    public TextEdit TextEdiUrlHub
    {
      get { return this.textEditUrlHub; }
    }

    public TextEdit TextEdiUrlMessaggi
    {
      get { return this.textEditUrlMessaggi; }
    }

    public TextEdit TextEdiUrlEFattura
    {
      get { return this.textEditUrlEFattura; }
    }

    public TextEdit TextEdiUrlPortale
    {
      get { return this.textEditUrlPortale; }
    }

    private void CredenzialiView_Load(object sender, EventArgs e)
    {
      // Inverted flag: when BloccaDocsXFiliale is true the user cannot toggle the filter.
      checkEditDocsXFiliale.Enabled = !ViewModel.BloccaDocsXFiliale;
      // Bound here rather than in the constructor because ViewModel is only available once the
      // control loads.
      simpleButtonVerifica.BindCommand(() => this.ViewModel.VerificaCredenziali(), this.ViewModel);
      simpleButtonSalvaCredenziali.BindCommand(() => this.ViewModel.SalvaCredenziali(), this.ViewModel);
    }

    private void textEditCredenzialiHubId_EditValueChanged(object sender, EventArgs e)
    {
      // Editing the id drops the previous check result and marks the credentials unverified before
      // notifying the change.
      this.simpleLabelItemRisultatoChiamata.Text = " ";
      this.ViewModel.CredenzialiHubId = this.textEditCredenzialiHubId.Text;
      this.ViewModel.CredenzialiVerificateCorrette = false;
      this.ViewModel.CredenzialiChanged();
    }

    private void textEditCredenzialiHubSecret_EditValueChanged(object sender, EventArgs e)
    {
      this.simpleLabelItemRisultatoChiamata.Text = " ";
      this.ViewModel.CredenzialiHubSecret = this.textEditCredenzialiHubSecret.Text;
      this.ViewModel.CredenzialiVerificateCorrette = false;
      this.ViewModel.CredenzialiChanged();
    }

    /// <summary>
    /// Unlike the id and secret handlers, these only notify a change and leave the verification
    /// flag as it is.
    /// </summary>
    private void dateEditCredenzialiHubStartFrom_EditValueChanged(object sender, EventArgs e)
    {
      this.ViewModel.CredenzialiChanged();
    }

    private void checkEditCredenzialiHubCCT_CheckedChanged(object sender, EventArgs e)
    {
      this.ViewModel.CredenzialiChanged();
    }

    private void checkEditDocsXFiliale_CheckedChanged(object sender, EventArgs e)
    {
      this.ViewModel.CredenzialiChanged();
    }

    private void memoEditBody_EditValueChanged(object sender, EventArgs e)
    {
      this.ViewModel.CredenzialiChanged();
    }
  }
}
