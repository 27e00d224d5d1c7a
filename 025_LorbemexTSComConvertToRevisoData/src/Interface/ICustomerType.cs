/*
 * Describes a customer for export: address and contact strings, tax and banking identifiers,
 * credit and discount figures, Italian-specific fields, and links to group, delivery location,
 * payment type and terms, VAT zone and province. Nested lookups here are typed as interfaces,
 * whereas voucher lines use the concrete classes.
 */
using System.Runtime.InteropServices;
namespace Lorbemex.TS.ComConvertToReviso.Data.Interface {

    [ComVisible(true)]
    [Guid("46B30DC6-B455-4760-A7F8-445CF8C71502")]
    public interface ICustomerType  {

            string address { get; set; }
            bool barred { get; set; }
            string city { get; set; }
            string corporateIdentificationNumber { get; set; }
            string country { get; set; }
            /// <summary>
            /// countryCode is an ICountryCode object rather than a string, unlike
            /// ICompanyType.countryCode.
            /// </summary>
            ICountryCode countryCode { get; set; }
            string county { get; set; }
            /// <summary>
            /// creditLimit and defaultDiscountPct are doubles, like the other amounts in these
            /// interfaces.
            /// </summary>
            double creditLimit { get; set; }
            string currency { get; set; }
            ICustomerGroupType customerGroup { get; set; }
            /// <summary>
            /// customerNumber and internalID are separate int identifiers, and both are carried.
            /// </summary>
            int customerNumber { get; set; }
            /// <summary>
            /// IDeliveryLocationType has its own customerNumber, so a location can also be listed
            /// on its own in IExportData.DeliveryLocations.
            /// </summary>
            IDeliveryLocationType defaultDeliveryLocation { get; set; }
            double defaultDiscountPct { get; set; }
            string ean { get; set; }
            string email { get; set; }
            string iban { get; set; }
            string italianCertifiedEmail { get; set; }
            string italianCustomerType { get; set; }
            string name { get; set; }
            IPaymentType paymentType { get; set; }
            IPaymentTermsType paymentTerms { get; set; }
            string publicEntryNumber { get; set; }
            /// <summary>
            /// IVoucherCustomerType carries the same splitPayment flag, so voucher lines can see it
            /// without the full customer.
            /// </summary>
            bool splitPayment { get; set; }
            string telephoneAndFaxNumber { get; set; }
            string vatNumber { get; set; }
            IVatZoneType vatZone { get; set; }
            string website { get; set; }
            string zip { get; set; }
            IProvinceType province { get; set; }
            int internalID { get; set; }
    }
}
