/*
 * Holds only a VAT report setup number, referenced from IVatAccountType.
 */
using System.Runtime.InteropServices;
namespace Lorbemex.TS.ComConvertToReviso.Data.Interface {

    [ComVisible(true)]
    [Guid("DF2F7BE6-7845-4812-9DE2-EA55901E15EB")]
    public interface IVatReportSetupType  {

            int vatReportSetupNumber { get; set; }
    }
}
