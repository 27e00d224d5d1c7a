using System.Runtime.InteropServices;
using Lorbemex.TS.ComConvertToReviso.Data.Interface;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    /// <summary>
    /// Product group exposed to COM, identified by number and name.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("2F628C01-E583-4F8C-8DA1-AD057EEF69B5")]
    public class ProductGroupType : IProductGroupType
    {
        #region Properties
        public int productGroupNumber { get; set; }
        public string name { get; set; }
        #endregion
    }
}
