/*
 * Describes an opening balance as a date plus its lines. The lines can be reached as a typed array
 * or through GetLines/SetLines, which pass object.
 */
using System.Runtime.InteropServices;
namespace Lorbemex.TS.ComConvertToReviso.Data.Interface {

    [ComVisible(true)]
    [Guid("785578F5-2FB2-4EEE-AA12-224372DF2730")]
    public interface IOpeningBalanceType  {

            System.DateTime date { get; set; }
            OpeningBalanceLineType[] lines { get; set; }
        void GetLines(ref object Lines);
        void SetLines(object Lines);
    }
}
