/*
 * Wraps a company-selection control as a wizard step, passing its data source, selection,
 * validation and change event through unchanged. On load, outside the designer, it reads the
 * current user's companies from the database and binds them to the control, so the list fills only
 * after the step loads.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using TustenaCRMUI.Controls;
using TustenaCRMUI.Model;
using TustenaCRMUI.Properties;

#endregion

namespace TustenaCRMUI.UITools.UserControl
{
	public partial class AziendaStep : Lorbemex.OBRAZO.Gestori.Provisioning.UI.StepBaseControl
	{
		public IList<Azienda> AziendeSelezionate
		{
			get
			{
				return this.aziendaControl.AziendeSelezionate;
			}
		}

		public object DataSource
		{
			get
			{
				return this.aziendaControl.DataSource;
			}

			set
			{
				this.aziendaControl.DataSource = value;
			}
		}

		/// <summary>
		/// Inizializza una nuova istanza delle classe <see cref="AziendaStep"/>
		/// </summary>
		public AziendaStep()
		{
			this.InitializeComponent();
		}

        public bool Valida()
        {
            return this.aziendaControl.Valida();
        }

		#region Events
		#region Public Events
		public event EventHandler SelezioneChanged;
		#endregion

		#region Private Methods

		private void OnSelezioneChanged(EventArgs e)
		{
			// Copying the delegate first means a handler removed between the null check and the
			// call cannot cause a null invocation.
			EventHandler handler = this.SelezioneChanged;
			if (handler != null)
			{
				handler(this, e);
			}
		}
		#endregion

		#region Event Handlers

		private void aziendaControl_SelezioneChanged(object sender, EventArgs e)
		{
			this.OnSelezioneChanged(e);
		}

		private void AziendaStep_Load(object sender, EventArgs e)
		{
			this.BackgroundImage = Resources.step2;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;

			if (this.DesignMode)
			{
				return;
			}

			using (var ctx = new TustenaCRMUIDBContext(TCApplicationGlobals.Instance.ApplicationGlobals.GetConnectionString()))
			{
				// ToList runs the query while the context is still open, before the using block
				// disposes it.
				var query = ctx.Database.SqlQuery<Azienda>(
					Resources.QueryAziende,
					new SqlParameter("IDUtente", TCApplicationGlobals.Instance.ApplicationGlobals.Utente.IDUtente)).ToList();

				this.DataSource = query;
			}
		}
		#endregion
		#endregion
	}
}
