using System.Runtime.InteropServices;
using Lorbemex.TS.ComConvertToReviso.Data.Interface;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    /// <summary>
    /// Province exposed to COM, with its country code object.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("7852903B-90F4-46D3-9B8C-793E98C91471")]
    public class ProvinceType : IProvinceType
    {
        #region Properties
        public string code { get; set; }
        public CountryCode countryCode { get; set; }
        public string name { get; set; }
        public int provinceNumber { get; set; }
        #endregion
    }
}
