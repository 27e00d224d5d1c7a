/*
 * Declares the COM contract that Conversion implements, under a fixed interface GUID. Because
 * Conversion uses ClassInterfaceType.None, these members are the only ones COM clients can reach.
 * Early-bound COM clients depend on the member order and signatures here, so reordering, removing
 * or changing them breaks existing callers.
 */
using System;
using System.Runtime.InteropServices;

using Lorbemex.TS.ComConvertToReviso.Data;

namespace Lorbemex.TS.ComConvertToReviso
{
    /// <summary>
    /// This GUID is how COM identifies the interface; changing it means already registered clients
    /// no longer find it.
    /// </summary>
    [ComVisible(true)]
    [Guid("6627271B-2F92-4018-A70B-4D15DB4DDD71")]
    public interface IConversion
    {
        /// <summary>
        /// Test is listed first here although Conversion declares it later; the order in this
        /// interface, not in the class, sets the COM layout.
        /// </summary>
        bool Test { get; set; }
        string Agreement { get; }
        string UserName { get; }
        string Password { get; }
        int IdPdI { get; }
        string ContractPath { get; }
        string Url { get; }
        bool SendContractToReviso { get; set; }
        int Block { get; set; }
        ExportData Data { get; set; }

        bool Signup();
        bool UpdateCompany();
        /// <summary>
        /// Login takes the credentials as arguments, while the matching properties above are
        /// read-only.
        /// </summary>
        bool Login(string agreement, string username, string password);
        bool CreateAccountingYears();
        bool CreateProducts();
        bool CreateCustomers();
        bool CreateDeliveryLocations();
        bool CreateTenderContracts();
        bool CreateSuppliers();
        bool CreateManualDebtorInvoices();
        bool CreateCustomerPayments();
        bool CreateSupplierPayments();
        bool CreateSupplierInvoices();
        bool CreateFinanceVouchers();
        bool CreateOpeningBalances();

        string GetLog();
        int AddUnitType(string name);
        bool AddAccount(string name, int accountNumber, string accountType, string debitCredit, int accountCategoryNumber);
        bool AddVatAccount(string name, string vatCode, int vatTypeNumber, Double ratePercentage, int vatReportSetupNumber, int accountNumber, int contraAccountNumber);
        bool AddBankAccount(int paymentBankAccountNumber, int accountNumber, string bankName, int paymentBankNumber, string bankAgreementNumber, string iban, string siaCode, string swiftCode);
        bool AddNumberSeries(string name, string prefix, bool isOrdered, string entryType, int entrySubtypeNumber);

        PaymentType[] GetPayments();
        PaymentTermsType[] GetPaymentTerms();
        ProvinceType[] GetProvinces();
        ProductGroupType[] GetProductGroups();
        VatType[] GetVatTypes();
        VatAccountType[] GetVatAccountTypes();
    }
}
