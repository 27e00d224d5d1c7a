/*
 * Borderless, screen-centred base logon form with OK and Annulla buttons for subclasses to extend.
 * The coordinator shows it with Application.Run and reads DialogResult after it closes. Setting
 * DialogResult on a button only records the result on a form that is not shown modally, so each
 * click handler also calls Close to end the message loop. AcceptButton and CancelButton map Enter
 * and Esc to the two buttons, so they close the form the same way.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Lorbemex.UI.Kickstart
{
	/// <summary>
	/// Summary description for KickstartLogonForm.
	/// </summary>
	public class KickstartLogonForm : XtraForm
	{
		
		#region constructor & destructor
		public KickstartLogonForm()
		{

			// The layout is built inline in the constructor, not in a designer InitializeComponent
			// method.
			this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
			this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
			SuspendLayout();
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(251, 183);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(60, 21);
			this.buttonOK.TabIndex = 0;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(317, 183);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(60, 21);
			this.buttonCancel.TabIndex = 1;
			this.buttonCancel.Text = "Annulla";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// KickstartLogonForm
			// 
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(395, 257);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion


		//methods

		protected SimpleButton buttonOK;
		/// <summary>
		/// Protected so subclasses can move or restyle the buttons around their own fields.
		/// </summary>
		protected SimpleButton buttonCancel;


		/// <summary>
		/// The button's DialogResult is already OK when this runs. Close is what ends
		/// Application.Run.
		/// </summary>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
