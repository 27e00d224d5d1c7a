using System.Runtime.InteropServices;
using Lorbemex.TS.ComConvertToReviso.Data.Interface;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    /// <summary>
    /// Reference to a VAT zone by number.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("09AFFB77-DBF2-4C2C-801B-D09A6F91DF91")]
    public class VatZoneType : IVatZoneType
    {
        #region Properties
        public int vatZoneNumber { get; set; }
        #endregion
    }
}
