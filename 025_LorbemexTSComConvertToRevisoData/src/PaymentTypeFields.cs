using System;
using System.Runtime.InteropServices;
using Lorbemex.TS.ComConvertToReviso.Data.Interface;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    /// <summary>
    /// Data class, visible to COM, that describes one field of a payment type: its name,
    /// description, numbers and allowed length bounds.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("0806B1D4-58CB-41D4-8D73-54DA1477ADB7")]
    public class PaymentTypeFields : IPaymentTypeFields
    {
        #region  Constructors
        #endregion
        #region Properties
        public int paymentNumber { get; set; }
        /// <summary>
        /// dataType is an object, so any value is accepted. minimumLength and maximumLength are not
        /// checked against each other here.
        /// </summary>
        public object dataType { get; set; }
        public string description { get; set; }
        public int maximumLength { get; set; }
        public int minimumLength { get; set; }
        public string name { get; set; }
        public int paymentTypeFieldNumber { get; set; }

        #endregion
    }
}
