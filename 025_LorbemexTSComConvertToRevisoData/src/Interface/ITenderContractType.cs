/*
 * Describes a tender contract for a customer: its number, document number, type, cup and cig
 * codes, description and internal id.
 */
using System.Runtime.InteropServices;
namespace Lorbemex.TS.ComConvertToReviso.Data.Interface {

    [ComVisible(true)]
    [Guid("7FDF5373-C32C-4603-81F8-593F22B26933")]
    public interface ITenderContractType  {

            /// <summary>
            /// customerNumber is an int, the same type as ICustomerType.customerNumber.
            /// </summary>
            int customerNumber { get; set; }
            int tenderContractNumber { get; set; }
            string documentNumber { get; set; }
            /// <summary>
            /// type is a string; IConstants exposes TenderContract_TypeContract and
            /// TenderContract_TypeConvention as strings of the same type.
            /// </summary>
            string type { get; set; }
            string cup { get; set; }
            string cig { get; set; }
            string description { get; set; }
            int internalID { get; set; }
    }
}
