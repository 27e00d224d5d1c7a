/*
 * Describes a number series: its number, name and prefix, gap and ordering flags, and its entry
 * type as a string alongside an EntrySubType object.
 */
using System.Runtime.InteropServices;
namespace Lorbemex.TS.ComConvertToReviso.Data.Interface {

    [ComVisible(true)]
    [Guid("EE82D5AE-97B5-4222-ADBA-B1AB0B22F3FD")]
    public interface INumberSeriesType  {

            bool allowGaps { get; set; }
            EntrySubType entrySubType { get; set; }
            /// <summary>
            /// This string takes values of the same type as the IConstants EntryType members.
            /// </summary>
            string entryType { get; set; }
            string name { get; set; }
            int numberSeriesNumber { get; set; }
            string prefix { get; set; }
            bool isOrdered { get; set; }
    }
}
