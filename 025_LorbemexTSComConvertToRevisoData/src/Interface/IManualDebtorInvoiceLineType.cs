/*
 * Describes one manual debtor invoice line: account and contra account, amount in voucher and base
 * currency, a contra VAT account with its amounts, the customer, an invoice reference, a due date
 * and a split payment type.
 */
using System.Runtime.InteropServices;
namespace Lorbemex.TS.ComConvertToReviso.Data.Interface {

    [ComVisible(true)]
    [Guid("13645EC7-D30E-4667-9DDC-5F9F617CAA16")]
    public interface IManualDebtorInvoiceLineType  {

            AccountType account { get; set; }
            double amount { get; set; }
            double amountInBaseCurrency { get; set; }
            bool booked { get; set; }
            AccountType contraAccount { get; set; }
            /// <summary>
            /// The VAT side belongs to the contra account here, whereas finance voucher lines hold
            /// a plain vatAccount.
            /// </summary>
            VatAccountType contraVatAccount { get; set; }
            double contraVatAmount { get; set; }
            double contraVatAmountInBaseCurrency { get; set; }
            string currency { get; set; }
            VoucherCustomerType customer { get; set; }
            int entryNumber { get; set; }
            string invoiceReference { get; set; }
            bool systemGeneratedVatLine { get; set; }
            string text { get; set; }
            /// <summary>
            /// The due date is a System.DateTime, which COM exposes as its DATE type.
            /// </summary>
            System.DateTime dueDateForCOM { get; set; }
            /// <summary>
            /// This is a string; IConstants exposes SplitPaymentType_Default and
            /// SplitPaymentType_CorrectiveVat as strings of the same type.
            /// </summary>
            string splitPaymentType { get; set; }
    }
}
