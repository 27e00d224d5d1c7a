/*
 * Publishes named lookup values to COM as read-only properties: tender contract kinds, customer
 * kinds, account kinds, VAT account numbers, entry types and subtypes, split payment types and a
 * number series. COM clients read these from an implementing object instead of hard-coding them.
 */
using System.Runtime.InteropServices;
namespace Lorbemex.TS.ComConvertToReviso.Data.Interface
{
    [ComVisible(true)]
    [Guid("698824E1-82F4-437F-ABCE-995761A14E54")]
    public interface IConstants
    {
        /// <summary>
        /// Every member is get-only, so COM clients can read these values but not assign them; the
        /// values come from the implementing class.
        /// </summary>
        string TenderContract_TypeContract { get; }
        string TenderContract_TypeConvention { get; }

        string CustomerType_TypeNone { get; }
        string CustomerType_TypePA { get; }
        string CustomerType_TypeB2B { get; }

        string AccountType_Debit { get; }
        string AccountType_Credit { get; }
        string AccountType_Patrimonial { get; }
        string AccountType_Economic { get; }

        /// <summary>
        /// The account and series numbers are int, while the kinds and entry types above are
        /// strings.
        /// </summary>
        int VatAccountNumber_Purchases { get; }
        int VatAccountNumber_Sales { get; }

        /// <summary>
        /// The four numbered RC slots here line up by suffix with the four VatContraAccountNumber
        /// slots below.
        /// </summary>
        int VatAccountNumber_RC1 { get; }
        int VatAccountNumber_RC2 { get; }
        int VatAccountNumber_RC3 { get; }
        int VatAccountNumber_RC4 { get; }

        int VatContraAccountNumber_RC1 { get; }
        int VatContraAccountNumber_RC2 { get; }
        int VatContraAccountNumber_RC3 { get; }
        int VatContraAccountNumber_RC4 { get; }

        int BankAccounts_DefaultPaymentBankNumber { get; }

        /// <summary>
        /// These entry types are strings, the same type as INumberSeriesType.entryType.
        /// </summary>
        string EntryType_FinanceVoucher { get; }
        string EntryType_CustomerInvoice { get; }
        string EntryType_ManualDebtorInvoice { get; }
        string EntryType_SupplierInvoice { get; }

        /// <summary>
        /// Entry subtypes are ints, the same type as IEntrySubType.entrySubtypeNumber.
        /// </summary>
        int EntrySubType_ElectronicInvoice { get; }
        int EntrySubType_ReverseCharge { get; }
        int EntrySubType_DailyFees { get; }

        /// <summary>
        /// These are strings of the same type as IManualDebtorInvoiceLineType.splitPaymentType.
        /// </summary>
        string SplitPaymentType_Default { get; }
        string SplitPaymentType_CorrectiveVat { get; }

        int NumberSerie_ReverseChargeSupplierInvoice { get; }
    }
}
