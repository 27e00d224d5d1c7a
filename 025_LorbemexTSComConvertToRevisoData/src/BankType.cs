using System.Runtime.InteropServices;
using Lorbemex.TS.ComConvertToReviso.Data.Interface;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    /// <summary>
    /// Bank of a bank account, identified by paymentBankNumber.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("9E6D847E-C7F8-4BD9-994B-490DB611C774")]
    public class BankType : IBankType
    {
        #region Properties
        public string edition { get; set; }
        public string name { get; set; }
        public int paymentBankNumber { get; set; }
        #endregion
    }
}
