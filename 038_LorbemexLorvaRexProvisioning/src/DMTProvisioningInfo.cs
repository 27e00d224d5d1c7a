using System.Xml.Serialization;

namespace Lorbemex.LorvaRex.Provisioning
{
	/// <summary>
	/// Lo stato comune a tutti gli utenti usato da TalviTra.
	/// </summary>
	[XmlRoot("ProvisioningInfo")]
	public class DMTProvisioningInfo : OBRAZOProvisioningInfo
	{
	}
}
