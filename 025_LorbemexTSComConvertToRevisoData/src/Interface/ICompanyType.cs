/*
 * Holds a company's name, address, contact and tax details, every one a plain string, and exposes
 * them to COM under a fixed interface identifier.
 */
using System.Runtime.InteropServices;
namespace Lorbemex.TS.ComConvertToReviso.Data.Interface {

    /// <summary>
    /// The Guid fixes the COM interface identifier, so changing it or reordering members changes
    /// the interface that COM clients were built against.
    /// </summary>
    [ComVisible(true)]
    [Guid("C4E1A13F-0724-43A1-933F-797F49CA541D")]
    public interface ICompanyType  {

            string addressLine1 { get; set; }
            string addressLine2 { get; set; }
            string attention { get; set; }
            string city { get; set; }
            string companyIdentificationNumber { get; set; }
            string contactEmail { get; set; }
            string country { get; set; }
            /// <summary>
            /// countryCode is a bare string here, while ICustomerType and ISupplierType wrap theirs
            /// in an ICountryCode object.
            /// </summary>
            string countryCode { get; set; }
            string county { get; set; }
            string email { get; set; }
            string faxNumber { get; set; }
            string fiscalRegime { get; set; }
            string invoiceEmail { get; set; }
            string mobileNumber { get; set; }
            string name { get; set; }
            string phoneNumber { get; set; }
            string vatNumber { get; set; }
            string website { get; set; }
            string zip { get; set; }
    }
}
