/*
 * Holds only a package volume, attached to a product through IProductType.inventory.
 */
using System.Runtime.InteropServices;
namespace Lorbemex.TS.ComConvertToReviso.Data.Interface {

    [ComVisible(true)]
    [Guid("0B313F68-C587-4C9F-BBF2-A6495DCA70CC")]
    public interface IInventoryType  {

            double packageVolume { get; set; }
    }
}
