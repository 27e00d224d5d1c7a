using System.Runtime.InteropServices;
using Lorbemex.TS.ComConvertToReviso.Data.Interface;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    /// <summary>
    /// Reference to a VAT type by number.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A65ACB36-A21A-414C-BDB9-2EBD139906F2")]
    public class VatType : IVatType
    {
        #region Properties
        public int vatTypeNumber { get; set; }
        #endregion
    }
}
