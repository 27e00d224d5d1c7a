using System.Runtime.InteropServices;
using Lorbemex.TS.ComConvertToReviso.Data.Interface;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    /// <summary>
    /// Accounting year; dates and year are strings in the caller's format.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A1EAEAA1-1B17-4E94-99B4-FE9F6B0BAA6F")]
    public class AccountingYearType : IAccountingYearType
    {
        #region Properties
        public bool closed { get; set; }
        public string fromDate { get; set; }
        public string toDate { get; set; }
        public string year { get; set; }
        #endregion
    }
}
