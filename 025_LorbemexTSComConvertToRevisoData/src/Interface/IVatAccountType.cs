/*
 * Describes a VAT account: code, name, rate, account and contra account, VAT type and VAT report
 * setup.
 */
using Newtonsoft.Json;
using System.Runtime.InteropServices;
namespace Lorbemex.TS.ComConvertToReviso.Data.Interface
{

    [ComVisible(true)]
    [Guid("E0B8AD5B-798F-435A-8393-134C9D44965A")]
    public interface IVatAccountType
    {
        string vatCode {get; set;}
        AccountType account { get; set; }
        /// <summary>
        /// Asks Json.NET to leave contraAccount out of the output when it is null, instead of
        /// writing a null value.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        AccountType contraAccount { get; set; }
        string name { get; set; }
        /// <summary>
        /// ratePercentage is a double.
        /// </summary>
        double ratePercentage { get; set; }
        VatType vatType { get; set; }
        VatReportSetupType vatReportSetup { get; set; }

    }
}
