using System.Runtime.InteropServices;
using Lorbemex.TS.ComConvertToReviso.Data.Interface;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    /// <summary>
    /// Signup data sent with the export. ExportData creates it in its constructor.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("1BBED044-EA70-49F2-A02D-B1E799521B70")]
    public class SignupType : ISignupType
    {
        #region Properties
        public string CompanyName { get; set; }
        public string VATNumber { get; set; }
        public string FiscalId { get; set; }
        public string User { get; set; }
        public string Email { get; set; }
        public string Telephone { get; set; }
        public string Reseller { get; set; }
        public int DemoDays { get; set; }
        public string Contractor { get; set; }
        public string ContractorDelegate { get; set; }
        public string ContractorDelegateFiscalId { get; set; }
        public bool ContractorAcceptMarketing { get; set; }
        public bool ContractorAcceptProfiling { get; set; }
        #endregion
    }
}
