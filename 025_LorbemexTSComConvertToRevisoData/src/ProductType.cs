using System.Runtime.InteropServices;
using Lorbemex.TS.ComConvertToReviso.Data.Interface;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    /// <summary>
    /// Product exposed to COM. The nested properties are typed by interface.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("EB270406-04E4-4F47-A1C0-2929ECD83FC8")]
    public class ProductType : IProductType
    {
        #region Properties
        public string productNumber { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public double costPrice { get; set; }
        public double recommendedPrice { get; set; }
        public double salesPrice { get; set; }
        public string barCode { get; set; }
        public bool barred { get; set; }
        public IProductGroupType productGroup { get; set; }
        public IUnitType unit { get; set; }
        public IInventoryType inventory { get; set; }
        #endregion
    }
}
