/*
 * Gives COM clients, through IConstants, the fixed string codes and account numbers used for
 * customer, account, entry and split-payment types, VAT accounts and number series. Every member
 * is a get-only property that returns a literal, so reading one never depends on or changes
 * instance state.
 */
using Lorbemex.TS.ComConvertToReviso.Data.Interface;
using System;
using System.Runtime.InteropServices;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("C0A0D42D-3A1E-4121-86FF-40A7F37C65EF")]
    public class Constants : IConstants
    {
        /// <summary>
        /// Tender contract type codes, returned as lowercase strings.
        /// </summary>
        public string TenderContract_TypeContract { get { return "contract"; } }

        public string TenderContract_TypeConvention { get { return "convention"; } }

        /// <summary>
        /// Customer type codes; the casing of "b2B" is exact, so a case-sensitive comparison must
        /// match it character for character.
        /// </summary>
        public string CustomerType_TypeNone { get { return "none"; } }

        public string CustomerType_TypePA { get { return "pa"; } }

        public string CustomerType_TypeB2B { get { return "b2B"; } }

        /// <summary>
        /// The returned strings differ from the property names: Patrimonial returns "status" and
        /// Economic returns "profitAndLoss". Match on the string, not the name.
        /// </summary>
        public string AccountType_Debit { get { return "debit"; } }

        public string AccountType_Credit { get { return "credit"; } }

        public string AccountType_Patrimonial { get { return "status"; } }

        public string AccountType_Economic { get { return "profitAndLoss"; } }

        /// <summary>
        /// Purchases and sales VAT account numbers, followed by RC1–RC4 pairs, each an account in
        /// the 272xxxx range paired with a contra account in the 520xxxx range.
        /// </summary>
        public int VatAccountNumber_Purchases { get { return 2720005; } }

        public int VatAccountNumber_Sales { get { return 5205045; } }

        public int VatAccountNumber_RC1 { get { return 2720006; } }

        public int VatAccountNumber_RC2 { get { return 2720007; } }

        public int VatAccountNumber_RC3 { get { return 2720008; } }

        public int VatAccountNumber_RC4 { get { return 2720007; } }

        public int VatContraAccountNumber_RC1 { get { return 5205046; } }

        public int VatContraAccountNumber_RC2 { get { return 5205047; } }

        public int VatContraAccountNumber_RC3 { get { return 5205048; } }

        public int VatContraAccountNumber_RC4 { get { return 5205047; } }

        /// <summary>
        /// Default payment bank number, returned as an int rather than as an AccountType.
        /// </summary>
        public int BankAccounts_DefaultPaymentBankNumber { get { return 1075; } }

        /// <summary>
        /// Entry types are strings, while the entry subtypes below are ints 10, 11 and 12, so the
        /// two kinds cannot be compared directly.
        /// </summary>
        public string EntryType_FinanceVoucher { get { return "financeVoucher"; } }

        public string EntryType_CustomerInvoice { get { return "customerInvoice"; } }

        public string EntryType_ManualDebtorInvoice { get { return "manualDebtorInvoice"; } }

        public string EntryType_SupplierInvoice { get { return "supplierInvoice"; } }

        public int EntrySubType_ElectronicInvoice { get { return 10; } }

        public int EntrySubType_ReverseCharge { get { return 11; } }

        public int EntrySubType_DailyFees { get { return 12; } }

        /// <summary>
        /// Split payment type strings, in the same form as the value stored in
        /// ManualDebtorInvoiceLineType.splitPaymentType.
        /// </summary>
        public string SplitPaymentType_Default { get { return "default"; } }

        public string SplitPaymentType_CorrectiveVat { get { return "correctiveVat"; } }

        /// <summary>
        /// Number series for reverse-charge supplier invoices, distinct from the series 4 and 8
        /// preset by the payment and finance voucher constructors.
        /// </summary>
        public int NumberSerie_ReverseChargeSupplierInvoice { get { return 22; } }
    }
}
