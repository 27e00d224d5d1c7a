/*
 * Holds only a VAT type number, referenced from IVatAccountType.
 */
using System.Runtime.InteropServices;
namespace Lorbemex.TS.ComConvertToReviso.Data.Interface {

    [ComVisible(true)]
    [Guid("BC7E35B0-CC3A-4B3D-B652-8C23040072DD")]
    public interface IVatType  {

            int vatTypeNumber { get; set; }
    }
}
