/*
 * Wizard step for scheduled synchronization. It exposes the recurrence control's interval, domain
 * user and password read-only, and its database user read-write. The wizard's Next button follows
 * credential checking: it is set from the control's state on load, then updated by every
 * verification event.
 */
#region Using Directives

using System;
using Lorbemex.OBRAZO.Gestori.Model;
using TustenaCRMUI.Controls;
using TustenaCRMUI.Model;
using TustenaCRMUI.Properties;

#endregion

namespace TustenaCRMUI.UITools.UserControl
{
	public partial class ConfiguraSincronizzazioneStep : Lorbemex.OBRAZO.Gestori.Provisioning.UI.StepBaseControl
	{
	    public Utente UtenteConnessioneDb
	    {
	        get
	        {
	            return this.opzioniRicorrenzaControl.UtenteConnessioneDb;
	        }

	        set
	        {
	            this.opzioniRicorrenzaControl.UtenteConnessioneDb = value;
	        }
	    }

	    //Public Read-Only Properties
	    public string PasswordDominio
		{
			get
			{
				return this.opzioniRicorrenzaControl.PasswordDominio;
			}
		}

		public int IntervalloSincronizzazione
		{
			get
			{
				return this.opzioniRicorrenzaControl.IntervalloSincronizzazione;
			}
		}

		public string UtenteDominio
		{
			get
			{
				return this.opzioniRicorrenzaControl.UtenteDominio;
			}
		}

		/// <summary>
		/// Inizializza una nuova istanza delle classe <see cref="ConfiguraSincronizzazioneStep"/>
		/// </summary>
		public ConfiguraSincronizzazioneStep()
		{
			this.InitializeComponent();
		}

		private void ConfiguraSincronizzazioneStep_Load(object sender, EventArgs e)
		{
			// The designer sets CredenzialiValide to false, so Next starts disabled unless that
			// value changes before the step loads.
			this.NextEnabled = this.opzioniRicorrenzaControl.CredenzialiValide;
			this.BackgroundImage = Resources.step4;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		}

		private void opzioniRicorrenzaControl_CredenzialiVerificateEvent(object sender, CredenzialiVerificateArgs e)
		{
			this.NextEnabled = e.Valide;
		}
	}
}
