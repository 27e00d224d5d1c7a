/*
 * Identifies a voucher by an int number, a prefix and a display string, all three stored
 * separately.
 */
using System.Runtime.InteropServices;
namespace Lorbemex.TS.ComConvertToReviso.Data.Interface {

    [ComVisible(true)]
    [Guid("E60256C1-050E-45B9-AD9A-42FCDEF88A33")]
    public interface IVoucherNumberType  {

            string displayVoucherNumber { get; set; }
            string prefix { get; set; }
            int voucherNumber { get; set; }
    }
}
