/*
 * Opening balance voucher: a date plus an array of lines. GetLines and SetLines, which callers
 * reach through COM, move the lines in and out as variant arrays and convert them to and from the
 * typed lines array.
 */
using System;
using System.Runtime.InteropServices;
using Lorbemex.TS.ComConvertToReviso.Data.Interface;
using Newtonsoft.Json;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("B4095EFD-A5C4-4C01-B04F-059E8B23881B")]
    public class OpeningBalanceType : IOpeningBalanceType
    {
        #region Constructors


        #endregion
        #region Properties

        public DateTime date { get; set; }
        public OpeningBalanceLineType[] lines { get; set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Returns the stored array itself, or a new empty array when lines is null, so the ref
        /// argument is never set to null.
        /// </summary>
        public void GetLines(ref Object Lines)
        {
            if (lines != null)
            {
                Lines = lines;
            }
            else
            {
                Lines = new OpeningBalanceLineType[0];
            }
        }
        /// <summary>
        /// Rebuilds lines from an object array. Elements that are not OpeningBalanceLineType become
        /// null entries, and a null or non-array argument throws when Length is read.
        /// </summary>
        public void SetLines(Object Lines)
        {
            object[] linee = Lines as object[];
            int length = linee.Length;
            this.lines = new OpeningBalanceLineType[linee.Length];
            for (int i = 0; i < length; i++)
                this.lines[i] = linee[i] as OpeningBalanceLineType;
        }

        #endregion


    }
}
