using System;

namespace Lorbemex.OBRAZO.UI
{
	public delegate void DashboardControlEventHandler(object sender, DashboardControlEventArgs e);

	/// <summary>
	/// Argomenti dell'evento di un controllo della dashboard (per esempio l'Uri della pagina del
	/// rivenditore, o null per chiedere le opzioni).
	/// </summary>
	public class DashboardControlEventArgs : EventArgs
	{
		private object arguments;

		public DashboardControlEventArgs(object arguments)
		{
			this.arguments = arguments;
		}

		public object Arguments
		{
			get { return this.arguments; }
		}
	}
}
