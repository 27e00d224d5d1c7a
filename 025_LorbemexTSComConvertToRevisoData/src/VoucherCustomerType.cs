using System.Runtime.InteropServices;
using Lorbemex.TS.ComConvertToReviso.Data.Interface;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    /// <summary>
    /// Customer reference used inside vouchers.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("9257582D-9994-4F91-B9C8-D280A2A5AA34")]
    public class VoucherCustomerType : IVoucherCustomerType
    {
        #region Properties
        public int customerNumber { get; set; }
        public string name { get; set; }
        public bool splitPayment { get; set; }
        #endregion
    }
}
