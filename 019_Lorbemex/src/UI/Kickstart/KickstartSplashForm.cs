/*
 * Abstract borderless splash screen. Each Safe method can be called from any thread. Away from the
 * form's thread it marshals the call with Invoke. On the form's thread it runs directly and then
 * pumps messages with DoEvents, so the change is painted even while that thread stays busy.
 * Subclasses decide what SetInfo shows.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Lorbemex.UI.Kickstart
{
	/// <summary>
	/// Summary description for KickstartSplashForm.
	/// </summary>
	public abstract class KickstartSplashForm : Form
	{
		public KickstartSplashForm()
		{
			SuspendLayout();
			// 
			// KickstartSplashForm
			// 
			this.ClientSize = new System.Drawing.Size(395, 257);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			ResumeLayout(false);
			PerformLayout();
		}


		//metodi


		public void SafeSetInfo(params object[] data)
		{
			// The data array is wrapped in another object[] so that Invoke passes it as the single
			// params argument and does not spread its elements into separate arguments.
			if (InvokeRequired) 
				Invoke(new SetInfoDelegate(SetInfo),new object[]{data});
			else 
			{
				SetInfo(data);
				Application.DoEvents();
			}
		}


		/// <summary>
		/// By default the status becomes the form's Text. A subclass can override this to show it
		/// elsewhere.
		/// </summary>
		protected virtual void SetStatus(string text) {
			Text=text;
		}

		public void SafeSetStatus(string text) {
			if (InvokeRequired) 
				Invoke(new SetStatusDelegate(SetStatus),new object[]{text});
			else 
			{
				SetStatus(text);
				Application.DoEvents();
			}
		}

		/// <summary>
		/// Dispose closes the form. On the splash thread this ends the Application.Run loop started
		/// in SplashMain.
		/// </summary>
		public void SafeClose () {
			if (InvokeRequired) 
				Invoke(new VoidFunctionDelegate(Dispose));
			else 
				Dispose();
		}


		private delegate void VoidFunctionDelegate();
		private delegate void SetInfoDelegate(params object[] data);
		private delegate void SetStatusDelegate(string text);

		protected abstract void SetInfo(params object[] data);
	}
}
