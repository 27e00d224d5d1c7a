using System.Xml.Serialization;

namespace Lorbemex.LorvaRex.Provisioning
{
	/// <summary>
	/// Il gestore del primo avvio usato da TalviTra: le stesse aree e azioni del menu COM.
	/// </summary>
	[XmlRoot("ProvisioningManager")]
	public class DMTProvisioningManager : OBRAZOProvisioningManager
	{
	}
}
