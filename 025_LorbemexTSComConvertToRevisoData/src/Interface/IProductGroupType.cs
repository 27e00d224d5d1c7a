/*
 * Pairs a product group number with its name, held by IProductType.productGroup.
 */
using System.Runtime.InteropServices;
namespace Lorbemex.TS.ComConvertToReviso.Data.Interface {

    [ComVisible(true)]
    [Guid("CBC64D2E-67B6-4E28-B4CE-B87846553786")]
    public interface IProductGroupType  {

            int productGroupNumber { get; set; }
            string name { get; set; }
    }
}
