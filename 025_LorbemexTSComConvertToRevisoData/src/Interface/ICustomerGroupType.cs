/*
 * Holds only a customer group number, which ICustomerType reaches through its customerGroup
 * property.
 */
using System.Runtime.InteropServices;
namespace Lorbemex.TS.ComConvertToReviso.Data.Interface {

    [ComVisible(true)]
    [Guid("AFD090BA-17BB-4AB6-AF51-9B5F1D2A53EF")]
    public interface ICustomerGroupType  {

            int customerGroupNumber { get; set; }
    }
}
