/*
 * Describes one ledger account by number, type, debit/credit side, name and category.
 * ClassInterfaceType.None and the fixed Guid expose it to COM only through IAccountType, under a
 * stable class ID.
 */
using Lorbemex.TS.ComConvertToReviso.Data.Interface;
using System;
using System.Runtime.InteropServices;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("8F09715E-685F-4485-A7FC-028A53AB8740")]
    public class AccountType : IAccountType
    {
        #region IAccountType members

        public int accountNumber { get; set; }

        public string accountType { get; set; }

        public string debitCredit { get; set; }

        public string name { get; set; }

        public AccountCategory accountCategory { get; set; }

        #endregion
    }
}
