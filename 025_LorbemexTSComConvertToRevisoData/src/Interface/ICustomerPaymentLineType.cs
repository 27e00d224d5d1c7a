/*
 * Describes one line of a customer payment voucher: its amount in voucher and base currency, its
 * booking and entry details, and an account and contra account. It also names the customer and the
 * invoice, the invoice both as a reference string and as a VoucherInvoiceType object.
 */
using System.Runtime.InteropServices;
namespace Lorbemex.TS.ComConvertToReviso.Data.Interface {

    [ComVisible(true)]
    [Guid("70BF9DEC-3B84-4665-B717-DE77F6D31830")]
    public interface ICustomerPaymentLineType  {

            double amount { get; set; }
            double amountInBaseCurrency { get; set; }
            bool booked { get; set; }
            string currency { get; set; }
            int entryNumber { get; set; }
            bool systemGeneratedVatLine { get; set; }
            string text { get; set; }
            bool primaryEntry { get; set; }
            /// <summary>
            /// The account and contra account are both AccountType classes, not interfaces.
            /// </summary>
            AccountType account { get; set; }
            AccountType contraAccount { get; set; }
            VoucherCustomerType customer { get; set; }
            /// <summary>
            /// invoiceReference and invoice sit side by side, so an invoice can be named by text,
            /// by object, or both.
            /// </summary>
            string invoiceReference { get; set; }
            VoucherInvoiceType invoice { get; set; }
            int internalID { get; set; }
    }
}
