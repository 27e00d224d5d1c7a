using System.Runtime.InteropServices;
using Lorbemex.TS.ComConvertToReviso.Data.Interface;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    /// <summary>
    /// Reference to a customer group by number.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("36E4CAF2-2174-44A2-91ED-E211CB381C5D")]
    public class CustomerGroupType : ICustomerGroupType
    {
        #region Properties
        public int customerGroupNumber { get; set; }
        #endregion
    }
}
