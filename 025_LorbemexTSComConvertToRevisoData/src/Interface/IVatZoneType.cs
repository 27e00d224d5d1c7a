/*
 * Holds only a VAT zone number, held by customers and suppliers.
 */
using System.Runtime.InteropServices;
namespace Lorbemex.TS.ComConvertToReviso.Data.Interface {

    [ComVisible(true)]
    [Guid("6FB58423-64CA-401D-A8C4-F84AE76BE163")]
    public interface IVatZoneType  {

            int vatZoneNumber { get; set; }
    }
}
