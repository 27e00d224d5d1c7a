/*
 * Holds one line of a finance voucher: the account, amount and VAT details in voucher and base
 * currency, the entry number, and a flag for system-generated VAT lines. currency defaults to
 * "EUR" and text to an empty string.
 */
using Lorbemex.TS.ComConvertToReviso.Data.Interface;
using System;
using System.Runtime.InteropServices;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("D4DF59AF-3D0C-4FE8-BE10-E1B90F544411")]
    public class FinanceVoucherLineType : IFinanceVoucherLineType
    {
        public string currency { get; set; } = "EUR";

        public string text { get; set; } = String.Empty;

        #region IFinanceVoucherLineType members

        public AccountType account { get; set; }

        public double amount { get; set; }

        public double amountInBaseCurrency { get; set; }

        public bool booked { get; set; }

        /// <summary>
        /// vatAccount has no default and stays null until set, unlike currency and text.
        /// </summary>
        public VatAccountType vatAccount { get; set; }

        public double vatAmount { get; set; }

        public double vatAmountInBaseCurrency { get; set; }

        public int entryNumber { get; set; }

        public bool systemGeneratedVatLine { get; set; }

        #endregion
    }
}
