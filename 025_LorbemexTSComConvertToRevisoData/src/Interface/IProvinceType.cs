/*
 * Describes a province: code, name, number and country code, held by customers and suppliers.
 */
using System.Runtime.InteropServices;
namespace Lorbemex.TS.ComConvertToReviso.Data.Interface {

    [ComVisible(true)]
    [Guid("1496CAD3-2B99-4051-A658-EB8DBF009D88")]
    public interface IProvinceType  {

            string code { get; set; }
            /// <summary>
            /// countryCode here is the CountryCode class, not the ICountryCode interface.
            /// </summary>
            CountryCode countryCode { get; set; }
            string name { get; set; }
            int provinceNumber { get; set; }
    }
}
