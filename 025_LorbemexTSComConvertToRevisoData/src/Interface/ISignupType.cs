/*
 * Carries the data needed to sign up a new account: company name, VAT number and fiscal id, user,
 * email, telephone, reseller, demo length, contractor and delegate details, and the contractor's
 * marketing and profiling consents.
 */
using System.Runtime.InteropServices;

namespace Lorbemex.TS.ComConvertToReviso.Data.Interface
{

    [ComVisible(true)]
    [Guid("0EF263D1-014B-4F42-B2AF-59A64F217A53")]
    public interface ISignupType
    {
        string CompanyName { get; set; }
        string VATNumber { get; set; }
        string FiscalId { get; set; }
        string User { get; set; }
        string Email { get; set; }
        string Telephone { get; set; }
        string Reseller { get; set; }
        /// <summary>
        /// DemoDays is an int count of days.
        /// </summary>
        int DemoDays { get; set; }
        string Contractor { get; set; }
        string ContractorDelegate { get; set; }
        string ContractorDelegateFiscalId { get; set; }
        /// <summary>
        /// The two consent flags are separate booleans.
        /// </summary>
        bool ContractorAcceptMarketing { get; set; }
        bool ContractorAcceptProfiling { get; set; }
    }
}
