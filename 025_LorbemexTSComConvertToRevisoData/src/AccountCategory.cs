using System.Runtime.InteropServices;
using Lorbemex.TS.ComConvertToReviso.Data.Interface;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    /// <summary>
    /// Account category inside the account hierarchy.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("EE99DFAE-1ACD-4930-AB3C-40B4EC1E01C3")]
    public class AccountCategory : IAccountCategory
    {
        #region Properties
        public int accountCategoryNumber { get; set; }
        #endregion
    }
}
