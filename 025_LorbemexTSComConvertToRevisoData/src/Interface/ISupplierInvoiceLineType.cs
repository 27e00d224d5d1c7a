/*
 * Describes one supplier invoice line: account and contra account, amount in voucher and base
 * currency, contra VAT account and amounts, supplier, invoice reference and supplier invoice
 * number, remittance information and due date.
 */
using System.Runtime.InteropServices;
namespace Lorbemex.TS.ComConvertToReviso.Data.Interface {

    [ComVisible(true)]
    [Guid("33D097C0-C782-44F5-9434-6B2A04640F44")]
    public interface ISupplierInvoiceLineType  {

            AccountType account { get; set; }
            double amount { get; set; }
            double amountInBaseCurrency { get; set; }
            bool booked { get; set; }
            AccountType contraAccount { get; set; }
            VatAccountType contraVatAccount { get; set; }
            double contraVatAmount { get; set; }
            double contraVatAmountInBaseCurrency { get; set; }
            string currency { get; set; }
            VoucherSupplierType supplier { get; set; }
            int entryNumber { get; set; }
            string invoiceReference { get; set; }
            bool systemGeneratedVatLine { get; set; }
            string text { get; set; }
            /// <summary>
            /// supplierInvoiceNumber sits beside invoiceReference, so both strings are kept.
            /// </summary>
            string supplierInvoiceNumber { get; set; }
            /// <summary>
            /// Remittance information wraps an IPaymentType.
            /// </summary>
            VoucherRemittanceInformation remittanceInformation { get; set; }
            /// <summary>
            /// The due date is System.DateTime, which COM sees as DATE.
            /// </summary>
            System.DateTime dueDateForCOM { get; set; }
    }
}
