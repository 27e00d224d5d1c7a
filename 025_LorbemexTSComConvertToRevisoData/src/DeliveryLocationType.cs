using System.Runtime.InteropServices;
using Lorbemex.TS.ComConvertToReviso.Data.Interface;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    /// <summary>
    /// Delivery location of a customer, linked to it by customerNumber.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("35F972CB-BE29-45F4-9D97-D657B5779690")]
    public class DeliveryLocationType : IDeliveryLocationType
    {
        #region Properties
        public int deliveryLocationNumber { get; set; }
        public string address { get; set; }
        public string city { get; set; }
        public string country { get; set; }
        public string county { get; set; }
        public string postalCode { get; set; }
        public string terms { get; set; }
        public int customerNumber { get; set; }
        public int internalID { get; set; }
        public string electronicInvoicingOfficeCode { get; set; }
        public bool internalDefault { get; set; }
        #endregion
    }
}
