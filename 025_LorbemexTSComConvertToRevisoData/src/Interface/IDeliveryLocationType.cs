/*
 * Describes a customer's delivery location: its number, address, postal code and terms, the owning
 * customer number, an electronic invoicing office code and an internalDefault flag.
 */
using System.Runtime.InteropServices;
namespace Lorbemex.TS.ComConvertToReviso.Data.Interface {

    [ComVisible(true)]
    [Guid("BEEFD081-1AF2-4E11-9EAF-F8B48179A9B7")]
    public interface IDeliveryLocationType  {

            int deliveryLocationNumber { get; set; }
            string address { get; set; }
            string city { get; set; }
            string country { get; set; }
            string county { get; set; }
            string postalCode { get; set; }
            string terms { get; set; }
            /// <summary>
            /// This customer number is an int, the same type as ICustomerType.customerNumber.
            /// </summary>
            int customerNumber { get; set; }
            int internalID { get; set; }
            string electronicInvoicingOfficeCode { get; set; }
            bool internalDefault { get; set; }
    }
}
