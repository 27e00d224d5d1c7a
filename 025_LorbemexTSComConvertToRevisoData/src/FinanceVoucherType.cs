/*
 * Represents a finance voucher whose lines sit in a typed array exchanged with COM clients as
 * untyped objects through GetLines and SetLines. The constructor presets the number series and
 * creates an empty voucher number.
 */
using Lorbemex.TS.ComConvertToReviso.Data.Interface;
using System;
using System.Runtime.InteropServices;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("79D516FF-B0F3-431A-88F3-1F000F7D363E")]
    public class FinanceVoucherType : IFinanceVoucherType
    {
        public string voucherType { get; set; } = "financeVoucher";

        public string description { get; set; } = String.Empty;

        /// <summary>
        /// Each new voucher starts in number series 8 with gaps disallowed and a fresh
        /// VoucherNumberType, so numberSeries and voucherNumber are never null unless replaced.
        /// </summary>
        public FinanceVoucherType()
        {
            numberSeries = new NumberSeriesType();
            numberSeries.allowGaps = false;
            numberSeries.numberSeriesNumber = 8;
            voucherNumber = new VoucherNumberType();
        }

        #region IFinanceVoucherType members

        public bool booked { get; set; }

        public DateTime date { get; set; }

        public FinanceVoucherLineType[] lines { get; set; }

        public NumberSeriesType numberSeries { get; set; }

        public double remainder { get; set; }

        public double remainderInDefaultCurrency { get; set; }

        public int voucherId { get; set; }

        public VoucherNumberType voucherNumber { get; set; }

        public int internalID { get; set; }

        #endregion

        #region Custom methods
        /// <summary>
        /// Returns the stored lines array itself, or a new FinanceVoucherLineType[0] when none was
        /// set.
        /// </summary>
        public void GetLines(ref object Lines)
        {
            if (lines != null)
            {
                Lines = lines;

                return;
            }

            Lines = new FinanceVoucherLineType[0];
        }

        public void SetLines(Object Lines)
        {
            // Lines must be an object[]; null or any other type makes ObjectArray null, and Length
            // then throws.
            object[] ObjectArray = Lines as object[];
            int length = ObjectArray.Length;

            lines = new FinanceVoucherLineType[ObjectArray.Length];
            for (int i = 0; i < length; i++)
            {
                // A wrong-typed element becomes null; {line, line, "x"} gives three slots with the
                // last one null.
                lines[i] = ObjectArray[i] as FinanceVoucherLineType;
            }
        }

        #endregion
    }
}
