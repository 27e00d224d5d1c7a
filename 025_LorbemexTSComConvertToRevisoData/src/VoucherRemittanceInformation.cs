using System.Runtime.InteropServices;
using Lorbemex.TS.ComConvertToReviso.Data.Interface;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    /// <summary>
    /// Remittance details of a supplier invoice line, naming the payment type.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("F5A41AAA-EA97-440F-9197-58CC49DAE7FB")]
    public class VoucherRemittanceInformation : IVoucherRemittanceInformation
    {
        #region Properties
        public IPaymentType payment { get; set; }
        #endregion
    }
}
