/*
 * Wizard step for choosing which documents are handled for each company. A company picker feeds
 * the chosen company's document configuration into the documents control. A separate check
 * confirms that, across all companies, every selected document has a start date.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using TustenaCRMUI.Controls;
using TustenaCRMUI.Model;
using TustenaCRMUI.Properties;

#endregion

namespace TustenaCRMUI.UITools.UserControl
{
	public partial class ConfigurazioneAziendaTipoStep : Lorbemex.OBRAZO.Gestori.Provisioning.UI.StepBaseControl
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
		/// Inizializza una nuova istanza delle classe <see cref="ConfigurazioneAziendaTipoStep"/>
		/// </summary>
		public ConfigurazioneAziendaTipoStep()
		{
			this.InitializeComponent();
			this.selezioneAziendaControl.Title = Resources.TitleSelezionaAziendaDocumenti;
		}
		#endregion

		#region Event Handlers

		private void ConfigurazioneAziendaTipoStep_Load(object sender, EventArgs e)
		{
			this.BackgroundImage = Resources.step3;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		}

		private void selezioneAziendaControl_AziendaChanged(object sender, AziendaSettingsEventArgs e)
		{
			// A null selection leaves the documents control showing the previous company's
			// documents.
			if (e.AziendaSettings == null)
			{
				return;
			}

			this.configurazioneDocumentiControl.BindDocumenti(e.AziendaSettings.DocumentiConfig);
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Expects DataSource to be assigned. With two companies where only the second has a
		/// selected document lacking DataDa, the first passes and the method returns false on the
		/// second. An empty list returns true.
		/// </summary>
		public bool DataDocumentiSpecificataValida()
		{
			foreach (var azienda in this.selezioneAziendaControl.DataSource)
			{
				var dateNonValuate = azienda.DocumentiConfig.Where(d => d.Selezionato && !d.DataDa.HasValue).Count();
				if (dateNonValuate > 0)
				{
					return false;
				}
			}

			return true;
		}

		#endregion
	}
}
