/*
 * A manual debtor invoice voucher that COM clients can create. Its constructor pre-fills a number
 * series that allows no gaps and an empty voucher number, so callers mainly set the date,
 * description and lines. COM clients read and write lines through GetLines and SetLines, which
 * exchange variant arrays in place of the typed lines array.
 */
using System;
using System.Runtime.InteropServices;
using Lorbemex.TS.ComConvertToReviso.Data.Interface;
using Newtonsoft.Json;



namespace Lorbemex.TS.ComConvertToReviso.Data
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("FCF7524A-2E0F-44CE-A704-E94510D3F128")]
    public class ManualDebtorInvoiceType : IManualDebtorInvoiceType
    {
        #region Constructors
        public ManualDebtorInvoiceType()
        {
            // Number series 17 with allowGaps false is the default for every new instance;
            // assigning a different NumberSeriesType afterwards replaces it completely.
            numberSeries = new NumberSeriesType();
            numberSeries.allowGaps = false;
            numberSeries.numberSeriesNumber = 17;
            voucherNumber = new VoucherNumberType();

        }
        #endregion
        #region Properties
        public bool booked { get; set; }
        public System.DateTime date { get; set; }
        public string description { get; set; } = string.Empty;
        public ManualDebtorInvoiceLineType[] lines { get; set; }
        public NumberSeriesType numberSeries { get; set; }
        public double remainder { get; set; }
        public double remainderInDefaultCurrency { get; set; }
        public int voucherId { get; set; }
        public VoucherNumberType voucherNumber { get; set; }

        public int internalID { get; set; }
        #endregion
        #region Public Methods
        /// <summary>
        /// Returns the stored array itself, not a copy. When no lines were ever set it returns a
        /// new empty array, so the ref argument never comes back null.
        /// </summary>
        public void GetLines(ref Object Lines)
        {
            if (lines != null)
            {
                Lines = lines;
            }
            else
            {
                Lines = new ManualDebtorInvoiceLineType[0];
            }
        }
        /// <summary>
        /// Expects an object array, which is how COM delivers an array of variants. Elements that
        /// are not ManualDebtorInvoiceLineType are stored as null. A null or non-array argument
        /// leaves linee null, and reading its Length then throws NullReferenceException.
        /// </summary>
        public void SetLines(Object Lines)
        {
            object[] linee = Lines as object[];
            int length = linee.Length;
            this.lines = new ManualDebtorInvoiceLineType[linee.Length];
            for (int i = 0; i < length; i++)
                this.lines[i] = linee[i] as ManualDebtorInvoiceLineType;
        }

        /// <summary>
        /// Preset to manualDebtorInvoice, so callers do not have to set it.
        /// </summary>
        public string voucherType { get; set; } = "manualDebtorInvoice";
        #endregion
        #region Public Events
        #endregion
        #region Private Methods
        #endregion

    }
}
