/*
 * Pairs an entry subtype number with its name; INumberSeriesType holds one, and IConstants lists
 * subtype numbers as ints.
 */
using System.Runtime.InteropServices;
namespace Lorbemex.TS.ComConvertToReviso.Data.Interface {

    [ComVisible(true)]
    [Guid("3E6BDF0F-4CC7-4F88-BFAD-F8517B91F8DF")]
    public interface IEntrySubType  {

            int entrySubtypeNumber { get; set; }
            string name { get; set; }
    }
}
