/*
 * Wraps one country code string in its own COM object, which customers, suppliers and provinces
 * hold.
 */
using System.Runtime.InteropServices;
namespace Lorbemex.TS.ComConvertToReviso.Data.Interface {

    [ComVisible(true)]
    [Guid("D9B11BC3-0D27-4D92-85A6-7132CAA67807")]
    public interface ICountryCode  {

            string code { get; set; }
    }
}
