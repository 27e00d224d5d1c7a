/*
 * Describes a supplier invoice voucher: booking flag, posting date and a separate invoice date,
 * number series, remainders, voucher identity and type, description, and its lines.
 */
using System.Runtime.InteropServices;
namespace Lorbemex.TS.ComConvertToReviso.Data.Interface {

    [ComVisible(true)]
    [Guid("C1A75F79-4419-475C-967B-EE1FB12FB673")]
    public interface ISupplierInvoiceType  {

            bool booked { get; set; }
            System.DateTime date { get; set; }
            /// <summary>
            /// invoiceDate is kept apart from date; of these voucher types, only supplier invoices
            /// carry both.
            /// </summary>
            System.DateTime invoiceDate { get; set; }
            SupplierInvoiceLineType[] lines { get; set; }
            NumberSeriesType numberSeries { get; set; }
            double remainder { get; set; }
            double remainderInDefaultCurrency { get; set; }
            int voucherId { get; set; }
            VoucherNumberType voucherNumber { get; set; }
            string voucherType { get; set; }
            int internalID { get; set; }
        /// <summary>
        /// GetLines and SetLines pass the lines as object, which COM marshals as a variant;
        /// GetLines fills its ref argument.
        /// </summary>
        void GetLines(ref object Lines);
        void SetLines(object Lines);
            string description { get; set; }
    }
}
