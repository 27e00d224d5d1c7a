/*
 * Describes one opening balance line: account, base-currency amount, document number and text,
 * document and due dates, a customer, a supplier and an entry number.
 */
using System.Runtime.InteropServices;
namespace Lorbemex.TS.ComConvertToReviso.Data.Interface {

    [ComVisible(true)]
    [Guid("ED2CBE90-1E9E-4B02-A410-EFACAB8F9C8F")]
    public interface IOpeningBalanceLineType  {

            AccountType account { get; set; }
            double amountInBaseCurrency { get; set; }
            string documentNumber { get; set; }
            string text { get; set; }
            /// <summary>
            /// Both dates are System.DateTime, exposed to COM as its DATE type.
            /// </summary>
            System.DateTime documentDateForCOM { get; set; }
            System.DateTime dueDateForCOM { get; set; }
            /// <summary>
            /// Customer and supplier are both present, as VoucherCustomerType and
            /// VoucherSupplierType.
            /// </summary>
            VoucherCustomerType customer { get; set; }
            VoucherSupplierType supplier { get; set; }
            int entryNumber { get; set; }
    }
}
