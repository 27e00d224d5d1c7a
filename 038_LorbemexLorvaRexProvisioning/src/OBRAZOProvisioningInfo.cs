using System.Xml.Serialization;
using Lorbemex.Provisioning;

namespace Lorbemex.LorvaRex.Provisioning
{
	/// <summary>
	/// Stato del primo avvio comune a tutti gli utenti della macchina. Ha lo stesso elemento radice
	/// di DMTProvisioningInfo: il menu COM e TalviTra leggono e scrivono lo stesso file.
	/// </summary>
	[XmlRoot("ProvisioningInfo")]
	public class OBRAZOProvisioningInfo : ProvisioningInfo
	{
	}
}
