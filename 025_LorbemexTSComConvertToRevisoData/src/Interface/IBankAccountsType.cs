/*
 * Interface exposed to COM for a bank account record. It links a ledger AccountType and a BankType
 * to string identifiers such as iban, swiftCode, siaCode and a bank agreement number, plus an
 * integer paymentBankAccountNumber.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorbemex.TS.ComConvertToReviso.Data.Interface
{
    [ComVisible(true)]
    [Guid("E1941FA0-A1BE-4951-8D98-E1F484B6210C")]
    public interface IBankAccountsType
    {
        #region Properties
        AccountType account { get; set; }
        BankType bank { get; set; }
        string bankAgreementNumber { get; set; }
        string iban { get; set; }
        int paymentBankAccountNumber { get; set; }
        string siaCode { get; set; }
        string swiftCode { get; set; }
        #endregion
    }
}
