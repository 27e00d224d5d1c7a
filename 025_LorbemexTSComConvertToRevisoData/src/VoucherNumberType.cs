using System.Runtime.InteropServices;
using Lorbemex.TS.ComConvertToReviso.Data.Interface;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    /// <summary>
    /// Voucher number with its prefix and display form; the voucher constructors create it empty.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("46EFE237-A0AE-479F-A740-BBA321C27071")]
    public class VoucherNumberType : IVoucherNumberType
    {
        #region Properties
        public string displayVoucherNumber { get; set; }
        public string prefix { get; set; }
        public int voucherNumber { get; set; }
        #endregion
    }
}
