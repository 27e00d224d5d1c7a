/*
 * Describes the invoice a payment line points to: amount in voucher and base currency, booking
 * flag, currency, customer, display voucher number and entry number.
 */
using System.Runtime.InteropServices;
namespace Lorbemex.TS.ComConvertToReviso.Data.Interface {

    [ComVisible(true)]
    [Guid("9CD2F0C3-E2FE-49EF-863C-88C57B69E691")]
    public interface IVoucherInvoiceType  {

            double amount { get; set; }
            double amountInBaseCurrency { get; set; }
            bool booked { get; set; }
            string currency { get; set; }
            /// <summary>
            /// The customer is typed as the IVoucherCustomerType interface, not the class.
            /// </summary>
            IVoucherCustomerType customer { get; set; }
            string displayVoucherNumber { get; set; }
            int entryNumber { get; set; }
    }
}
