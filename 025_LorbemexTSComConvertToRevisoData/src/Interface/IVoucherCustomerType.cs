/*
 * Carries the customer details a voucher line needs: number, name and the split payment flag.
 */
using System.Runtime.InteropServices;
namespace Lorbemex.TS.ComConvertToReviso.Data.Interface {

    [ComVisible(true)]
    [Guid("DC6ABB48-F7FA-47F7-B22B-71ABC4F76F61")]
    public interface IVoucherCustomerType  {

            int customerNumber { get; set; }
            string name { get; set; }
            /// <summary>
            /// The same flag exists on ICustomerType.splitPayment.
            /// </summary>
            bool splitPayment { get; set; }
    }
}
