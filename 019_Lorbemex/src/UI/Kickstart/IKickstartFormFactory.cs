namespace Lorbemex.UI.Kickstart
{
	/// <summary>
	/// Crea le form dell'avvio per KickstartCoordinator: logon (solo se LogonRequired), splash e
	/// form principale.
	/// </summary>
	public interface IKickstartFormFactory
	{
		bool LogonRequired { get; }

		KickstartLogonForm CreateLogonForm();

		KickstartSplashForm CreateSplashForm();

		KickstartMainForm CreateMainForm();
	}
}
