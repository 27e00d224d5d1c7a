using System.Runtime.InteropServices;
using Lorbemex.TS.ComConvertToReviso.Data.Interface;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    /// <summary>
    /// Reference to a supplier group by number.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("8322CE69-98BD-4504-AE43-F2975C04E018")]
    public class SupplierGroupType : ISupplierGroupType
    {
        #region Properties
        public int supplierGroupNumber { get; set; }
        #endregion
    }
}
