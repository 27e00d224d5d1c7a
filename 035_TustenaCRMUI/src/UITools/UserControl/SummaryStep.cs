/*
 * Final wizard step showing a read-only grid of trace activities, each row with an icon chosen by
 * its State and a style set by its StateInt. The list is bound through a BindingSource, so the
 * getter returns null if anything other than a BindingList of TraceActivity was assigned.
 */
#region Using Directives

using System;
using System.ComponentModel;
using Lorbemex.OBRAZO.Gestori.Provisioning;
using TustenaCRMUI.Properties;

#endregion

namespace TustenaCRMUI.UITools.UserControl
{
	public partial class SummaryStep : Lorbemex.OBRAZO.Gestori.Provisioning.UI.StepBaseControl
	{
		#region Public Properties

		public BindingList<TraceActivity> DataSource
		{
			get
			{
				return this.bindingSource.DataSource as BindingList<TraceActivity>;
			}

			set
			{
				this.bindingSource.DataSource = value;
			}
		}
		#endregion

		#region Constructors

		/// <summary>
		/// Inizializza una nuova istanza delle classe <see cref="SummaryStep"/>
		/// </summary>
		public SummaryStep()
		{
			this.InitializeComponent();
		}
		#endregion
		#region Event Handlers

		private void SummaryStep_Load(object sender, EventArgs e)
		{
			this.BackgroundImage = Resources.step5;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;

			// Maps each state to an image index in the designer's collection: 0 disabled, 1 wait,
			// 2 ok, 3 error. Complete also uses index 1.
			this.repositoryItemImageComboBoxState.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(string.Empty, StateActivityEnum.Disabled, 0));
			this.repositoryItemImageComboBoxState.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(string.Empty, StateActivityEnum.Wait, 1));
			this.repositoryItemImageComboBoxState.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(string.Empty, StateActivityEnum.Ok, 2));
			this.repositoryItemImageComboBoxState.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(string.Empty, StateActivityEnum.Error, 3));
			this.repositoryItemImageComboBoxState.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(string.Empty, StateActivityEnum.Complete, 1));
		}
		#endregion
		#region Public Methods Overrides

		/// <summary>
		/// Also re-reads the bound rows, so changes made to TraceActivity items appear in the grid.
		/// </summary>
		public override void Refresh()
		{
			base.Refresh();
			this.gridViewSummary.RefreshData();
		}

		#endregion
	}
}
