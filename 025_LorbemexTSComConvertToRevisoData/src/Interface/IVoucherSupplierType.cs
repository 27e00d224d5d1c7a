/*
 * Carries the supplier details a voucher line needs: number and name.
 */
using System.Runtime.InteropServices;
namespace Lorbemex.TS.ComConvertToReviso.Data.Interface {

    [ComVisible(true)]
    [Guid("DA12E029-B8A5-425C-B718-E60D529CF584")]
    public interface IVoucherSupplierType  {

            int supplierNumber { get; set; }
            string name { get; set; }
    }
}
