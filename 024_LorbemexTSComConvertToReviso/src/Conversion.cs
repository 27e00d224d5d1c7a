/*
 * Exposes a COM-callable facade that forwards most calls to one ExportToReviso instance made in
 * the constructor, plus lookup getters served by a lazily built TablesReader. A client fills Data,
 * then calls Signup or Login; these two calls hand the current Data object to the exporter. The
 * UpdateCompany, Create* and Add* calls that follow run against the exporter's own state. Test,
 * Block and SendContractToReviso write straight through to the exporter, while the credential and
 * URL properties are read-only views of it. All lookup getters share one TablesReader, built on
 * first use with the Test value current at that moment.
 */
using System;
using System.Runtime.InteropServices;

using Lorbemex.TS.ConvertToReviso;
using Lorbemex.TS.ComConvertToReviso.Data;

namespace Lorbemex.TS.ComConvertToReviso
{
    /// <summary>
    /// With ClassInterfaceType.None, COM clients see only the IConversion members, so a public
    /// method added here without also adding it to IConversion stays unreachable from COM.
    /// </summary>
    [ComVisible(true)]
    [Guid("3D089CC9-4450-4296-8F0F-0B81D352D0FC")]
    [ClassInterface(ClassInterfaceType.None)]
    public class Conversion : IConversion
    {
        /// <summary>
        /// Created once per Conversion and never replaced, so it holds the whole session state
        /// (credentials, Data, log) for every later call.
        /// </summary>
        private ExportToReviso exportToReviso;
        /// <summary>
        /// Stays null until the first Get* lookup call.
        /// </summary>
        private TablesReader tablesReader;

        public Conversion()
        {
            // The exporter must exist before any property below is read, since every pass-through
            // property dereferences it.
            this.exportToReviso = new ExportToReviso();
            // Gives clients a fresh ExportData to fill in place without having to assign one
            // first.
            this.Data = new ExportData();
        }

        /// <summary>
        /// The credential and URL properties have no setters here; their values come only from the
        /// exporter's own state.
        /// </summary>
        public string Agreement
        {
            get { return this.exportToReviso.Agreement; }
        }
        public string UserName
        {
            get { return this.exportToReviso.UserName; }
        }
        public string Password
        {
            get { return this.exportToReviso.Password; }
        }
        public int IdPdI
        {
            get { return this.exportToReviso.IdPdI; }
        }
        public string ContractPath
        {
            get { return this.exportToReviso.ContractPath; }
        }
        public string Url
        {
            get { return this.exportToReviso.Url; }
        }
        public bool SendContractToReviso
        {
            get { return this.exportToReviso.SendContractToReviso; }
            set { this.exportToReviso.SendContractToReviso = value; }
        }
        public bool Test
        {
            get { return this.exportToReviso.Test; }
            set { this.exportToReviso.Test = value; }
        }
        public int Block
        {
            get { return this.exportToReviso.Block; }
            set { this.exportToReviso.Block = value; }
        }

        /// <summary>
        /// Data reaches the exporter only inside Signup or Login. Because that is a reference
        /// assignment, later changes to the same ExportData object are seen by the exporter, but
        /// assigning a new object to Data after Login is not seen until the next Signup or Login.
        /// </summary>
        public ExportData Data
        {
            get; set;
        }

        public bool Signup()
        {
            this.exportToReviso.Data = Data;
            return this.exportToReviso.Signup();
        }
        /// <summary>
        /// Unlike Signup and Login, this and the Create* methods do not push Data, so they use
        /// whatever the exporter received at the last Signup or Login.
        /// </summary>
        public bool UpdateCompany()
        {
            return this.exportToReviso.UpdateCompany();
        }
        public bool Login(string agreement, string username, string password)
        {
            this.exportToReviso.Data = Data;
            return this.exportToReviso.Login(agreement, username, password);
        }
        public bool CreateAccountingYears()
        {
            return this.exportToReviso.CreateAccountingYears();
        }
        public bool CreateProducts()
        {
            return this.exportToReviso.CreateProducts();
        }
        public bool CreateCustomers()
        {
            return this.exportToReviso.CreateCustomers();
        }
        public bool CreateDeliveryLocations()
        {
            return this.exportToReviso.CreateDeliveryLocations();
        }
        public bool CreateTenderContracts()
        {
            return this.exportToReviso.CreateTenderContracts();
        }
        public bool CreateSuppliers()
        {
            return this.exportToReviso.CreateSuppliers();
        }
        public bool CreateManualDebtorInvoices()
        {
            return this.exportToReviso.CreateManualDebtorInvoices();
        }
        public bool CreateCustomerPayments()
        {
            return this.exportToReviso.CreateCustomerPayments();
        }
        public bool CreateSupplierPayments()
        {
            return this.exportToReviso.CreateSupplierPayments();
        }
        public bool CreateSupplierInvoices()
        {
            return this.exportToReviso.CreateSupplierInvoices();
        }
        public bool CreateFinanceVouchers()
        {
            return this.exportToReviso.CreateFinanceVouchers();
        }
        public bool CreateOpeningBalances()
        {
            return this.exportToReviso.CreateOpeningBalances();
        }

        public string GetLog()
        {
            return this.exportToReviso.GetLog();
        }

        /// <summary>
        /// Unlike the other Add* methods, this returns an int, passed through unchanged from the
        /// exporter.
        /// </summary>
        public int AddUnitType(string name)
        {
            return this.exportToReviso.AddUnitType(name);
        }
        public bool AddAccount(string name, int accountNumber, string accountType, string debitCredit, int accountCategoryNumber)
        {
            return this.exportToReviso.AddAccount(name, accountNumber, accountType, debitCredit, accountCategoryNumber);
        }
        public bool AddVatAccount(string name, string vatCode, int vatTypeNumber, Double ratePercentage, int vatReportSetupNumber, int accountNumber, int contraAccountNumber)
        {
            return this.exportToReviso.AddVatAccount(name, vatCode, vatTypeNumber, ratePercentage, vatReportSetupNumber, accountNumber, contraAccountNumber);
        }
        public bool AddBankAccount(int paymentBankAccountNumber, int accountNumber, string bankName, int paymentBankNumber, string bankAgreementNumber, string iban, string siaCode, string swiftCode)
        {
            return this.exportToReviso.AddBankAccount(paymentBankAccountNumber, accountNumber, bankName, paymentBankNumber, bankAgreementNumber, iban, siaCode, swiftCode);
        }
        public bool AddNumberSeries(string name, string prefix, bool isOrdered, string entryType, int entrySubtypeNumber)
        {
            return this.exportToReviso.AddNumberSeries(name, prefix, isOrdered, entryType, entrySubtypeNumber);
        }

        /// <summary>
        /// Each lookup repeats this null check. The first call fixes the reader's mode: if
        /// GetPayments runs while Test is true and Test is later set to false, every lookup still
        /// uses the reader built with true.
        /// </summary>
        public PaymentType[] GetPayments()
        {
            if (this.tablesReader == null)
            {
                this.tablesReader = new TablesReader(Test);
            }
            return this.tablesReader.GetPayments();
        }
        public PaymentTermsType[] GetPaymentTerms()
        {
            if (this.tablesReader == null)
            {
                this.tablesReader = new TablesReader(Test);
            }
            return this.tablesReader.GetPaymentTerms();
        }
        public ProvinceType[] GetProvinces()
        {
            if (this.tablesReader == null)
            {
                this.tablesReader = new TablesReader(Test);
            }
            return this.tablesReader.GetProvinces();
        }
        public ProductGroupType[] GetProductGroups()
        {
            if (this.tablesReader == null)
            {
                this.tablesReader = new TablesReader(Test);
            }
            return this.tablesReader.GetProductGroups();
        }
        public VatType[] GetVatTypes()
        {
            if (this.tablesReader == null)
            {
                this.tablesReader = new TablesReader(Test);
            }
            return this.tablesReader.GetVatTypes();
        }
        public VatAccountType[] GetVatAccountTypes()
        {
            if (this.tablesReader == null)
            {
                this.tablesReader = new TablesReader(Test);
            }
            return this.tablesReader.GetVatAccountTypes();
        }
    }
}
