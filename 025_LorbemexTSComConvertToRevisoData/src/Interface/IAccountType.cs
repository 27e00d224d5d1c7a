using System;
using System.Runtime.InteropServices;

namespace Lorbemex.TS.ComConvertToReviso.Data.Interface
{
    /// <summary>
    /// Definisce una interfaccia a <AccountType> per la costruzione della struttura gerarchica di Reviso dei Conti Contabili
    /// </summary>
    [ComVisible(true)]
    [Guid("84894AAF-2B7C-4E5B-9AA7-51ABCA62C547")]
    public interface IAccountType
    {
        #region Properties

        /// <summary>
        /// accountCategory uses the concrete AccountCategory class, not IAccountCategory, so COM
        /// callers must pass that class.
        /// </summary>
        int accountNumber { get; set; }
        string accountType { get; set; }
        string debitCredit { get; set; }
        string name { get; set; }
        AccountCategory accountCategory { get; set; }
        #endregion
    }
}
