using System.Runtime.InteropServices;
using Lorbemex.TS.ComConvertToReviso.Data.Interface;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    /// <summary>
    /// Reference to a VAT report setup by number.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("BB167210-79F7-4923-8CD1-6D1B14419BFF")]
    public class VatReportSetupType : IVatReportSetupType
    {
        #region Properties
        public int vatReportSetupNumber { get; set; }
        #endregion
    }
}
