using System.Runtime.InteropServices;
using Lorbemex.TS.ComConvertToReviso.Data.Interface;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    /// <summary>
    /// Company record of the export. ExportData creates it in its constructor.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("5ADF2C09-82B9-4F90-B9B7-3D7908A52DC8")]
    public class CompanyType : ICompanyType
    {
        #region Properties
        public string addressLine1 { get; set; }
        public string addressLine2 { get; set; }
        public string attention { get; set; }
        public string city { get; set; }
        public string companyIdentificationNumber { get; set; }
        public string contactEmail { get; set; }
        public string country { get; set; }
        public string countryCode { get; set; }
        public string county { get; set; }
        public string email { get; set; }
        public string faxNumber { get; set; }
        public string fiscalRegime { get; set; }
        public string invoiceEmail { get; set; }
        public string mobileNumber { get; set; }
        public string name { get; set; }
        public string phoneNumber { get; set; }
        public string vatNumber { get; set; }
        public string website { get; set; }
        public string zip { get; set; }
        #endregion
    }
}
