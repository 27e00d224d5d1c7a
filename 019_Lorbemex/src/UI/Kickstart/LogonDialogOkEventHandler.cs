namespace Lorbemex.UI.Kickstart
{
	public delegate void LogonDialogOkEventHandler(object sender, LogonDialogOkEventArgs e);
}
