/*
 * Describes payment terms: number, name, type and description, days and months of credit, prepaid
 * and remainder percentages, their contra accounts, and a credit card company.
 */
using System.Runtime.InteropServices;
namespace Lorbemex.TS.ComConvertToReviso.Data.Interface {

    [ComVisible(true)]
    [Guid("CD9C01F3-CCAB-47B0-B015-8ADC63D38B50")]
    public interface IPaymentTermsType  {

            AccountType contraAccountForPrepaidAmount { get; set; }
            AccountType contraAccountForRemainderAmount { get; set; }
            /// <summary>
            /// The credit card company is typed as a full CustomerType.
            /// </summary>
            CustomerType creditCardCompany { get; set; }
            /// <summary>
            /// Credit is split into separate day and month counts, both ints.
            /// </summary>
            int daysOfCredit { get; set; }
            string description { get; set; }
            int monthsOfCredit { get; set; }
            string name { get; set; }
            int paymentTermsNumber { get; set; }
            string paymentTermsType { get; set; }
            /// <summary>
            /// The two percentages are decimal, while amounts elsewhere in these interfaces are
            /// double.
            /// </summary>
            decimal percentageForPrepaidAmount { get; set; }
            decimal percentageForRemainderAmount { get; set; }
    }
}
