using System.Runtime.InteropServices;
using Lorbemex.TS.ComConvertToReviso.Data.Interface;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    /// <summary>
    /// Payment type exposed to COM, with the fields it needs.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("005D4A9D-E3F6-4D76-84CE-650646D8C393")]
    public class PaymentType : IPaymentType
    {
        #region Properties
        public int paymentTypeNumber { get; set; }
        public string name { get; set; }
        public PaymentTypeFields[] fields { get; set; }
        #endregion
    }
}
