/*
 * Import-configuration wizard step in which a company picker drives a settings panel: when another
 * company is chosen, its settings are bound into the panel below. The picker's list is exposed as
 * DataSource and is filled by the caller.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using TustenaCRMUI.Controls;
using TustenaCRMUI.Model;
using TustenaCRMUI.Properties;

#endregion

namespace TustenaCRMUI.UITools.UserControl
{
	public partial class ConfiguraImportazioneStep : Lorbemex.OBRAZO.Gestori.Provisioning.UI.StepBaseControl
	{
		public IList<AziendaSettings> DataSource
		{
			get
			{
				return this.selezioneAziendaControl.DataSource;
			}

			set
			{
				this.selezioneAziendaControl.DataSource = value;
			}
		}

		#region Constructors

		/// <summary>
		/// Inizializza una nuova istanza delle classe <see cref="ConfiguraImportazioneStep"/>
		/// </summary>
		public ConfiguraImportazioneStep()
		{
			this.InitializeComponent();
			// Replaces the designer's placeholder title, so it has to come after
			// InitializeComponent.
			this.selezioneAziendaControl.Title = Resources.TitleSelezionaAziendaImport;
		}
		#endregion

		#region Event Handlers

		private void ConfiguraImportazioneStep_Load(object sender, EventArgs e)
		{
			this.BackgroundImage = Resources.step3_1;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		}

		private void selezioneAziendaControl_AziendaChanged(object sender, AziendaSettingsEventArgs e)
		{
			this.importazioneSettingsControl.BindSettings(e.AziendaSettings);
		}
		#endregion
	}
}
