/*
 * Gathers everything one export carries into a single COM root: signup and company details plus
 * arrays of accounting years, products, customers, delivery locations, tender contracts,
 * suppliers, each kind of voucher, accounts and opening balances. Each array can be reached two
 * ways: a typed array property, and a Set/Get pair whose object parameters COM marshals as
 * variants. Get methods return through a ref argument, so a COM caller passes a variable to be
 * filled. Signup and Company are single objects with no such pair.
 */
using System.Runtime.InteropServices;
namespace Lorbemex.TS.ComConvertToReviso.Data.Interface {
    
    [ComVisible(true)]
    [Guid("88F5930E-1E8C-4283-9333-225DFF0B46A3")]
    public interface IExportData
    {
        /// <summary>
        /// Signup and Company are concrete classes, not the ISignupType and ICompanyType
        /// interfaces.
        /// </summary>
        SignupType Signup { get; set; }
        CompanyType Company { get; set; }


        AccountingYearType[] AccountingYears { get; set; }
        /// <summary>
        /// The setter is named SetAccountigYears, and COM callers must use that exact spelling.
        /// </summary>
        void SetAccountigYears(object AccountingYears);
        void GetAccountingYears(ref object AccountingYears);

        ProductType[] Products { get; set; }
        void SetProducts(object Products);
        void GetProducts(ref object Products);

        CustomerType[] Customers { get; set; }
        void SetCustomers(object Customers);
        void GetCustomers(ref object Customers);

        DeliveryLocationType[] DeliveryLocations { get; set; }
        void SetDeliveryLocations(object DeliveryLocations);
        void GetDeliveryLocations(ref object DeliveryLocations);

        TenderContractType[] TenderContracts { get; set; }
        void SetTenderContracts(object TenderContracts);
        void GetTenderContracts(ref object TenderContracts);
        
        SupplierType[] Suppliers { get; set; }
        void SetSuppliers(object Suppliers);
        void GetSuppliers(ref object Suppliers);

        ManualDebtorInvoiceType[] ManualDebtorInvoices { get; set; }
        void SetManualDebtorInvoices(object CustomerInvoices);
        void GetManualDebtorInvoices(ref object CustomerInvoices);

        CustomerPaymentType[] CustomerPayments { get; set; }
        /// <summary>
        /// From CustomerPayments on, Get is declared before Set. Declaration order fixes each
        /// method's slot on a dual COM interface, so these lines must not be rearranged.
        /// </summary>
        void GetCustomerPayments(ref object CustomerPayments);
        void SetCustomerPayments(object CustomerPayments);

        SupplierPaymentType[] SupplierPayments { get; set; }
        void GetSupplierPayments(ref object SupplierPayments);
        void SetSupplierPayments(object SupplierPayments);

        SupplierInvoiceType[] SupplierInvoices { get; set; }
        void GetSupplierInvoices(ref object SupplierInvoices);
        void SetSupplierInvoices(object SupplierInvoices);

        FinanceVoucherType[] FinanceVouchers { get; set; }
        void GetFinanceVouchers(ref object FinanceVouchers);
        void SetFinanceVouchers(object FinanceVouchers);

        AccountType[] Accounts { get; set; }
        void GetAccounts(ref object Accounts);
        void SetAccounts(object Accounts);

        OpeningBalanceType[] OpeningBalances { get; set; }
        void GetOpeningBalances(ref object OpeningBalances);
        void SetOpeningBalances(object OpeningBalances);
    }
}
