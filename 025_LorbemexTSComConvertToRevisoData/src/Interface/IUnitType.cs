/*
 * Pairs a unit number with its name, held by IProductType.unit.
 */
using System.Runtime.InteropServices;
namespace Lorbemex.TS.ComConvertToReviso.Data.Interface {

    [ComVisible(true)]
    [Guid("0ABC988A-D747-4DD1-9CDE-1C036C207356")]
    public interface IUnitType  {

            int unitNumber { get; set; }
            string name { get; set; }
    }
}
