/*
 * Describes one line of a supplier payment voucher: amount in voucher and base currency, booking
 * and entry details, account and contra account, and the supplier and invoice it concerns.
 */
using System.Runtime.InteropServices;
namespace Lorbemex.TS.ComConvertToReviso.Data.Interface {

    [ComVisible(true)]
    [Guid("05AF4ACA-6234-4148-82F1-FE6DE9FEAA5C")]
    public interface ISupplierPaymentLineType  {

            double amount { get; set; }
            double amountInBaseCurrency { get; set; }
            bool booked { get; set; }
            string currency { get; set; }
            int entryNumber { get; set; }
            bool systemGeneratedVatLine { get; set; }
            string text { get; set; }
            bool primaryEntry { get; set; }
            AccountType account { get; set; }
            AccountType contraAccount { get; set; }
            VoucherSupplierType supplier { get; set; }
            /// <summary>
            /// A supplier line names its invoice by supplierInvoiceNumber, where a customer payment
            /// line uses invoiceReference.
            /// </summary>
            string supplierInvoiceNumber { get; set; }
            /// <summary>
            /// The invoice uses VoucherInvoiceType, whose interface carries a customer field, not a
            /// supplier field.
            /// </summary>
            VoucherInvoiceType invoice { get; set; }
            int internalID { get; set; }
    }
}
