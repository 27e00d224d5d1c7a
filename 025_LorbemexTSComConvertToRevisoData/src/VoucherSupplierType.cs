using System.Runtime.InteropServices;
using Lorbemex.TS.ComConvertToReviso.Data.Interface;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    /// <summary>
    /// Supplier reference used inside vouchers.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("331389BC-EEB3-4B3E-A4B8-E5CA7BA687F0")]
    public class VoucherSupplierType : IVoucherSupplierType
    {
        #region Properties
        public int supplierNumber { get; set; }
        public string name { get; set; }
        #endregion
    }
}
