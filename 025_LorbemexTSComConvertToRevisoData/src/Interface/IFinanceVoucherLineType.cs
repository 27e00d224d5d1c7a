/*
 * Describes one finance voucher line: an account, an amount in voucher and base currency, a VAT
 * account with its VAT amount in both currencies, and booking, entry and text details.
 */
using System.Runtime.InteropServices;
namespace Lorbemex.TS.ComConvertToReviso.Data.Interface {

    [ComVisible(true)]
    [Guid("1FBE1FB4-691B-4248-A0A4-FF68BC9A9826")]
    public interface IFinanceVoucherLineType  {

            AccountType account { get; set; }
            double amount { get; set; }
            double amountInBaseCurrency { get; set; }
            bool booked { get; set; }
            /// <summary>
            /// Unlike the invoice lines, a finance line has a VAT account but no contra account.
            /// </summary>
            VatAccountType vatAccount { get; set; }
            double vatAmount { get; set; }
            double vatAmountInBaseCurrency { get; set; }
            string currency { get; set; }
            int entryNumber { get; set; }
            /// <summary>
            /// systemGeneratedVatLine is a plain flag the line carries; nothing here sets it.
            /// </summary>
            bool systemGeneratedVatLine { get; set; }
            string text { get; set; }
    }
}
