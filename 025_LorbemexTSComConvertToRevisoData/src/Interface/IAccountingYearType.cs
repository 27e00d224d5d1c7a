/*
 * Interface exposed to COM that describes an accounting year: a closed flag plus year, start date
 * and end date, all three held as strings rather than DateTime.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorbemex.TS.ComConvertToReviso.Data.Interface
{
    /// <summary>
    /// Definisce una interfaccia a <AccountingYearType>
    /// </summary>
    [ComVisible(true)]
    [Guid("89E05252-0F4D-4B01-BB1B-F75D9D21F87C")]
    public interface IAccountingYearType
    {
        #region Properties
        bool closed { get; set; }
        string fromDate { get; set; }
        string toDate { get; set; }
        string year { get; set; }
        #endregion
    }
}
