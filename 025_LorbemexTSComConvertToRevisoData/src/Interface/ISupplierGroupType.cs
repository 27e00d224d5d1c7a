/*
 * Holds only a supplier group number, reached through ISupplierType.supplierGroup.
 */
using System.Runtime.InteropServices;
namespace Lorbemex.TS.ComConvertToReviso.Data.Interface {

    [ComVisible(true)]
    [Guid("3A3EF1CE-5F19-4D2C-8DF6-5C5210FD8529")]
    public interface ISupplierGroupType  {

            int supplierGroupNumber { get; set; }
    }
}
