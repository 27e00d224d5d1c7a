using System.Runtime.InteropServices;
using Lorbemex.TS.ComConvertToReviso.Data.Interface;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    /// <summary>
    /// Entry subtype of a number series, identified by number and name.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A3D0FBE1-1DEF-46E1-8D18-7235222E21F6")]
    public class EntrySubType : IEntrySubType
    {
        #region Properties
        public int entrySubtypeNumber { get; set; }
        public string name { get; set; }
        #endregion
    }
}
