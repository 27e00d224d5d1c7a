/*
 * Base user control that runs work on a BackgroundWorker while a centred progress control covers
 * it and the control itself is disabled. DoWork places the progress control, disables the control,
 * calls BeforeStartWorker and then starts the worker with the caller's argument. The worker's
 * three events are forwarded to virtual OnDoWork, OnProgressChanged and OnRunWorkerCompleted for
 * subclasses to override. OnDoWork runs on the worker thread, so it must not touch controls. The
 * base OnRunWorkerCompleted undoes the setup, so overrides must call it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace Lorbemex.OBRAZO.UI
{
	/// <summary>
	/// Summary description for AsyncListControl.
	/// </summary>
	public class AsyncListControl : DevExpress.XtraEditors.XtraUserControl
	{
		
		#region Ui Generated Code
		private System.ComponentModel.BackgroundWorker backgroundWorker;
		private BackgroundWorkerProgressControl progressControl;
		private System.ComponentModel.IContainer components;
		#endregion

		#region Constructor & Destructor.
		public AsyncListControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();


			// The worker is created here rather than in InitializeComponent. Progress reporting
			// and cancellation are both enabled so subclasses can call ReportProgress and check
			// CancellationPending.
			BackgroundWorker = new BackgroundWorker();
			BackgroundWorker.WorkerReportsProgress=true;
			BackgroundWorker.WorkerSupportsCancellation=true;
			BackgroundWorker.DoWork += new DoWorkEventHandler(BackgroundWorker_DoWork);
			BackgroundWorker.ProgressChanged += new ProgressChangedEventHandler(BackgroundWorker_ProgressChanged);
			BackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Protected Members.

		protected BackgroundWorker BackgroundWorker
		{
			get{return this.backgroundWorker;}
			private set{this.backgroundWorker = value;}
		}
		

		#endregion
		#region Private Methods.
		
		/// <summary>
		/// The base criteria is an And group holding one operand, IDAzienda equal to idAzienda.
		/// selectedSearchType is ignored here. Overrides can call this and add more operands to the
		/// same group.
		/// </summary>
		protected virtual DevExpress.Data.Filtering.GroupOperator BuildCriteria(AsyncListControlSearchType selectedSearchType,int idAzienda)
		{
			DevExpress.Data.Filtering.GroupOperator critOperator = new DevExpress.Data.Filtering.GroupOperator();
			critOperator.OperatorType = DevExpress.Data.Filtering.GroupOperatorType.And;
			critOperator.Operands.Add(new DevExpress.Data.Filtering.BinaryOperator("IDAzienda",idAzienda));

			return (critOperator);
		}
		
		#endregion
		#region Protected Methods.
		
		/// <summary>
		/// Devo passare i parametri di ricerca....
		/// </summary>
		/// <param name="argument"></param>
		public virtual void DoWork(object argument)
		{
			// A call made while a run is in progress returns silently and its argument is dropped.
			// This also stops a second progress control from being added.
			if (BackgroundWorker.IsBusy)
				return;
			
			this.SuspendLayout();
			this.progressControl = new Lorbemex.OBRAZO.UI.BackgroundWorkerProgressControl();
			// Centres the progress control in the display area. For example, a 400x300 area and a
			// 200x100 progress control give the location (100, 100).
			int progressControlX = this.DisplayRectangle.Width / 2 - this.progressControl.Width / 2;
			int progressControlY = this.DisplayRectangle.Height / 2 - this.progressControl.Height / 2;
			this.progressControl.Location = new Point(progressControlX, progressControlY);
			this.Controls.Add(this.progressControl);
			this.progressControl.BringToFront();

			// Disabling blocks user input until OnRunWorkerCompleted re-enables the control.
			this.Enabled = false;
			this.ResumeLayout(true);
			BeforeStartWorker();
			BackgroundWorker.RunWorkerAsync(argument);
		}
		
		/// <summary>
		/// Only sets CancellationPending. The work stops only if the OnDoWork override polls that
		/// flag and sets e.Cancel. RunWorkerCompleted is still raised afterwards.
		/// </summary>
		public virtual void CancelWork()
		{
			BackgroundWorker.CancelAsync();
		}

		protected virtual void BeforeStartWorker()
		{
			
		}
		
		protected virtual void OnDoWork(DoWorkEventArgs e)
		{
		}
		
		protected virtual void OnProgressChanged(ProgressChangedEventArgs e)
		{
		}
		
		/// <summary>
		/// Removes and disposes the progress control created in DoWork and re-enables the control.
		/// Overrides that skip base leave the control disabled and covered.
		/// </summary>
		protected virtual void OnRunWorkerCompleted(RunWorkerCompletedEventArgs e)
		{
			this.Controls.Remove(this.progressControl);
			this.progressControl.Dispose();
			this.progressControl = null;
			this.Enabled = true;
		}
		#endregion

		#region BackgroundWorker Events.
		
		private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			OnRunWorkerCompleted(e);
		}
		
		private void BackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			OnProgressChanged(e);
		}
		
		private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			OnDoWork(e);
		}
		#endregion

		#region Designer generated code
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// AsyncListControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Name = "AsyncListControl";
			this.ResumeLayout(false);

		}
		#endregion
		
	}
}
