using System.Runtime.InteropServices;
using Lorbemex.TS.ComConvertToReviso.Data.Interface;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    /// <summary>
    /// Country code wrapped as an object for customers, suppliers and provinces.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("DC9A29FC-EDAD-42E0-8BD1-2298B78855B9")]
    public class CountryCode : ICountryCode
    {
        #region Properties
        public string code { get; set; }
        #endregion
    }
}
