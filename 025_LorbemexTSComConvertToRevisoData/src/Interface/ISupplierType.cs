/*
 * Describes a supplier for export: address and contact strings, tax identifiers, bank account,
 * currency, and links to group, payment type and terms, VAT zone, country code and province.
 * Nested lookups are typed as interfaces, as in ICustomerType.
 */
using System.Runtime.InteropServices;
namespace Lorbemex.TS.ComConvertToReviso.Data.Interface {

    [ComVisible(true)]
    [Guid("3814741C-12DA-4360-B543-5B2D2E3BD094")]
    public interface ISupplierType  {

            bool barred { get; set; }
            string address { get; set; }
            /// <summary>
            /// Suppliers hold a bankAccount string where customers hold an iban string.
            /// </summary>
            string bankAccount { get; set; }
            string corporateIdentificationNumber { get; set; }
            string city { get; set; }
            string county { get; set; }
            string country { get; set; }
            string currency { get; set; }
            ISupplierGroupType supplierGroup { get; set; }
            /// <summary>
            /// supplierNumber and internalID are separate int identifiers, and both are carried.
            /// </summary>
            int supplierNumber { get; set; }
            string email { get; set; }
            string name { get; set; }
            IPaymentType paymentType { get; set; }
            IPaymentTermsType paymentTerms { get; set; }
            IVatZoneType vatZone { get; set; }
            string zip { get; set; }
            /// <summary>
            /// countryCode is an ICountryCode object, not a bare string.
            /// </summary>
            ICountryCode countryCode { get; set; }
            string publicEntryNumber { get; set; }
            string telephoneAndFaxNumber { get; set; }
            string website { get; set; }
            string vatNumber { get; set; }
            IProvinceType province { get; set; }
            int internalID { get; set; }
    }
}
