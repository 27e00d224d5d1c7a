/*
 * Collects everything for one export: a signup and a company object created up front, plus
 * thirteen typed arrays covering accounting years, products, customers, delivery locations, tender
 * contracts, suppliers, invoices, payments, finance vouchers, accounts and opening balances. Each
 * array is filled by a Set method that takes an untyped object, expects an object[] and casts it
 * element by element. Each is read back by a Get method that hands over the stored array through a
 * ref parameter, or an empty array if nothing was set.
 */
using Lorbemex.TS.ComConvertToReviso.Data.Interface;
using System.Runtime.InteropServices;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    /// <summary>
    /// ClassInterfaceType.None generates no class interface, so COM clients call members only
    /// through IExportData; the fixed Guid keeps the class ID stable.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("CD19C1B0-65BC-4883-808F-9DFE0FA70019")]
    public class ExportData : IExportData
    {
        /// <summary>
        /// Only Signup and Company are created here. Every array property starts null until its Set
        /// method or setter runs, which is why each Get method checks for null.
        /// </summary>
        public ExportData()
        {
            Signup = new SignupType();
            Company = new CompanyType();
        }

        public SignupType Signup { get; set; }

        public CompanyType Company { get; set; }

        public AccountingYearType[] AccountingYears { get; set; }

        /// <summary>
        /// The this. prefix is needed because the ref parameter has the same name as the property;
        /// without it the method would test and assign its own argument.
        /// </summary>
        public void GetAccountingYears(ref object AccountingYears)
        {
            if (this.AccountingYears != null)
            {
                // Hands back the stored array itself, not a copy, so elements a .NET caller
                // replaces through it change what this object holds.
                AccountingYears = this.AccountingYears;

                return;
            }

            // Returning an empty array instead of null lets callers loop over the result without
            // checking for null.
            AccountingYears = new AccountingYearType[0];
        }

        public void SetAccountigYears(object AccountingYears)
        {
            // The argument must be an object[]. Any other value makes the as cast yield null, and
            // reading Length then throws before anything is stored.
            object[] ObjectArray = AccountingYears as object[];
            int length = ObjectArray.Length;

            // A new array replaces whatever was stored before, so calling Set twice keeps only the
            // second batch.
            this.AccountingYears = new AccountingYearType[ObjectArray.Length];
            for (int i = 0; i < length; i++)
            {
                // Elements of the wrong type become null instead of throwing. For example, {year,
                // "x"} stores an array of length 2 whose second slot is null.
                this.AccountingYears[i] = ObjectArray[i] as AccountingYearType;
            }

            return;
        }

        public ProductType[] Products { get; set; }

        /// <summary>
        /// Returns the stored Products array or, if it was never set, a new ProductType[0].
        /// </summary>
        public void GetProducts(ref object Products)
        {
            if (this.Products != null)
            {
                Products = this.Products;

                return;
            }

            Products = new ProductType[0];
        }

        /// <summary>
        /// Copies element references into a fresh ProductType array of the same length; the
        /// object[] passed in is not kept.
        /// </summary>
        public void SetProducts(object Products)
        {
            object[] ObjectArray = Products as object[];
            int length = ObjectArray.Length;

            this.Products = new ProductType[ObjectArray.Length];
            for (int i = 0; i < length; i++)
            {
                this.Products[i] = ObjectArray[i] as ProductType;
            }

            return;
        }

        public CustomerType[] Customers { get; set; }

        /// <summary>
        /// An empty result means Customers is null. A zero-length array stored by SetCustomers is
        /// returned as it is, so both cases look the same to the caller.
        /// </summary>
        public void GetCustomers(ref object Customers)
        {
            if (this.Customers != null)
            {
                Customers = this.Customers;

                return;
            }

            Customers = new CustomerType[0];
        }

        /// <summary>
        /// Passing new object[0] leaves Customers as a zero-length array rather than null.
        /// </summary>
        public void SetCustomers(object Customers)
        {
            object[] ObjectArray = Customers as object[];
            int length = ObjectArray.Length;

            this.Customers = new CustomerType[ObjectArray.Length];
            for (int i = 0; i < length; i++)
            {
                this.Customers[i] = ObjectArray[i] as CustomerType;
            }

            return;
        }

        public DeliveryLocationType[] DeliveryLocations { get; set; }

        /// <summary>
        /// Casts each element with as, so anything that is not a DeliveryLocationType is stored as
        /// null in its slot.
        /// </summary>
        public void SetDeliveryLocations(object DeliveryLocations)
        {
            object[] ObjectArray = DeliveryLocations as object[];
            int length = ObjectArray.Length;

            this.DeliveryLocations = new DeliveryLocationType[ObjectArray.Length];
            for (int i = 0; i < length; i++)
            {
                this.DeliveryLocations[i] = ObjectArray[i] as DeliveryLocationType;
            }

            return;
        }

        public void GetDeliveryLocations(ref object DeliveryLocations)
        {
            if (this.DeliveryLocations != null)
            {
                DeliveryLocations = this.DeliveryLocations;

                return;
            }

            DeliveryLocations = new DeliveryLocationType[0];
        }

        public TenderContractType[] TenderContracts { get; set; }

        /// <summary>
        /// An object[] of three tender contracts yields a TenderContractType[3] in the same order;
        /// a null argument throws when Length is read.
        /// </summary>
        public void SetTenderContracts(object TenderContracts)
        {
            object[] ObjectArray = TenderContracts as object[];
            int length = ObjectArray.Length;

            this.TenderContracts = new TenderContractType[ObjectArray.Length];
            for (int i = 0; i < length; i++)
            {
                this.TenderContracts[i] = ObjectArray[i] as TenderContractType;
            }

            return;
        }

        /// <summary>
        /// When TenderContracts is null, each call creates a separate empty array instance.
        /// </summary>
        public void GetTenderContracts(ref object TenderContracts)
        {
            if (this.TenderContracts != null)
            {
                TenderContracts = this.TenderContracts;

                return;
            }

            TenderContracts = new TenderContractType[0];
        }

        public SupplierType[] Suppliers { get; set; }

        /// <summary>
        /// Uses the same null-to-empty fallback, returning SupplierType[0].
        /// </summary>
        public void GetSuppliers(ref object Suppliers)
        {
            if (this.Suppliers != null)
            {
                Suppliers = this.Suppliers;

                return;
            }

            Suppliers = new SupplierType[0];
        }

        /// <summary>
        /// Replaces Suppliers as a whole with no appending, so every supplier must be passed in a
        /// single call.
        /// </summary>
        public void SetSuppliers(object Suppliers)
        {
            object[] ObjectArray = Suppliers as object[];
            int length = ObjectArray.Length;

            this.Suppliers = new SupplierType[ObjectArray.Length];
            for (int i = 0; i < length; i++)
            {
                this.Suppliers[i] = ObjectArray[i] as SupplierType;
            }

            return;
        }

        public ManualDebtorInvoiceType[] ManualDebtorInvoices { get; set; }

        /// <summary>
        /// Returns the stored reference, so a later SetManualDebtorInvoices swaps in a new array
        /// without changing one a caller already holds.
        /// </summary>
        public void GetManualDebtorInvoices(ref object ManualDebtorInvoices)
        {
            if (this.ManualDebtorInvoices != null)
            {
                ManualDebtorInvoices = this.ManualDebtorInvoices;

                return;
            }

            ManualDebtorInvoices = new ManualDebtorInvoiceType[0];
        }

        /// <summary>
        /// Slots are filled by position, so index i of the result matches index i of the argument,
        /// with null where the cast fails.
        /// </summary>
        public void SetManualDebtorInvoices(object ManualDebtorInvoices)
        {
            object[] ObjectArray = ManualDebtorInvoices as object[];
            int length = ObjectArray.Length;

            this.ManualDebtorInvoices = new ManualDebtorInvoiceType[ObjectArray.Length];
            for (int i = 0; i < length; i++)
            {
                this.ManualDebtorInvoices[i] = ObjectArray[i] as ManualDebtorInvoiceType;
            }

            return;
        }

        /// <summary>
        /// Holds CustomerPaymentType vouchers, each preset by its constructor to number series 4.
        /// </summary>
        public CustomerPaymentType[] CustomerPayments { get; set; }

        public void GetCustomerPayments(ref object CustomerPayments)
        {
            if (this.CustomerPayments != null)
            {
                CustomerPayments = this.CustomerPayments;

                return;
            }

            CustomerPayments = new CustomerPaymentType[0];
        }

        /// <summary>
        /// Only the voucher array is rebuilt; each voucher, with its own lines array, is stored by
        /// reference.
        /// </summary>
        public void SetCustomerPayments(object CustomerPayments)
        {
            object[] ObjectArray = CustomerPayments as object[];
            int length = ObjectArray.Length;

            this.CustomerPayments = new CustomerPaymentType[ObjectArray.Length];
            for (int i = 0; i < length; i++)
            {
                this.CustomerPayments[i] = ObjectArray[i] as CustomerPaymentType;
            }

            return;
        }

        public SupplierPaymentType[] SupplierPayments { get; set; }

        public void GetSupplierPayments(ref object SupplierPayments)
        {
            if (this.SupplierPayments != null)
            {
                SupplierPayments = this.SupplierPayments;

                return;
            }

            SupplierPayments = new SupplierPaymentType[0];
        }

        /// <summary>
        /// An object[] holding two payments and a null produces a three-slot array with the null
        /// kept in place.
        /// </summary>
        public void SetSupplierPayments(object SupplierPayments)
        {
            object[] ObjectArray = SupplierPayments as object[];
            int length = ObjectArray.Length;

            this.SupplierPayments = new SupplierPaymentType[ObjectArray.Length];
            for (int i = 0; i < length; i++)
            {
                this.SupplierPayments[i] = ObjectArray[i] as SupplierPaymentType;
            }

            return;
        }

        public SupplierInvoiceType[] SupplierInvoices { get; set; }

        public void GetSupplierInvoices(ref object SupplierInvoices)
        {
            if (this.SupplierInvoices != null)
            {
                SupplierInvoices = this.SupplierInvoices;

                return;
            }

            SupplierInvoices = new SupplierInvoiceType[0];
        }

        /// <summary>
        /// Every call builds a new SupplierInvoiceType array, and a non-array argument throws at
        /// Length.
        /// </summary>
        public void SetSupplierInvoices(object SupplierInvoices)
        {
            object[] ObjectArray = SupplierInvoices as object[];
            int length = ObjectArray.Length;

            this.SupplierInvoices = new SupplierInvoiceType[ObjectArray.Length];
            for (int i = 0; i < length; i++)
            {
                this.SupplierInvoices[i] = ObjectArray[i] as SupplierInvoiceType;
            }

            return;
        }

        /// <summary>
        /// Holds FinanceVoucherType vouchers, each preset by its constructor to number series 8
        /// with voucherType "financeVoucher".
        /// </summary>
        public FinanceVoucherType[] FinanceVouchers { get; set; }

        public void GetFinanceVouchers(ref object FinanceVouchers)
        {
            if (this.FinanceVouchers != null)
            {
                FinanceVouchers = this.FinanceVouchers;

                return;
            }

            FinanceVouchers = new FinanceVoucherType[0];
        }

        /// <summary>
        /// Each voucher is stored by reference, so lines set earlier through its own SetLines carry
        /// over unchanged.
        /// </summary>
        public void SetFinanceVouchers(object FinanceVouchers)
        {
            object[] ObjectArray = FinanceVouchers as object[];
            int length = ObjectArray.Length;

            this.FinanceVouchers = new FinanceVoucherType[ObjectArray.Length];
            for (int i = 0; i < length; i++)
            {
                this.FinanceVouchers[i] = ObjectArray[i] as FinanceVoucherType;
            }

            return;
        }

        /// <summary>
        /// A plain array, separate from the Accounts wrapper class and its List-based collection.
        /// </summary>
        public AccountType[] Accounts { get; set; }

        public void GetAccounts(ref object Accounts)
        {
            if (this.Accounts != null)
            {
                Accounts = this.Accounts;

                return;
            }
            Accounts = new AccountType[0];
        }

        /// <summary>
        /// Elements that are not AccountType become null slots.
        /// </summary>
        public void SetAccounts(object Accounts)
        {
            object[] ObjectArray = Accounts as object[];
            int length = ObjectArray.Length;

            this.Accounts = new AccountType[ObjectArray.Length];
            for (int i = 0; i < length; i++)
            {
                this.Accounts[i] = ObjectArray[i] as AccountType;
            }

            return;
        }

        public OpeningBalanceType[] OpeningBalances { get; set; }

        public void GetOpeningBalances(ref object OpeningBalances)
        {
            if (this.OpeningBalances != null)
            {
                OpeningBalances = this.OpeningBalances;

                return;
            }

            OpeningBalances = new OpeningBalanceType[0];
        }

        /// <summary>
        /// Rebuilds OpeningBalances from the argument; for example, an object[] of 4 balances gives
        /// an OpeningBalanceType[4].
        /// </summary>
        public void SetOpeningBalances(object OpeningBalances)
        {
            object[] ObjectArray = OpeningBalances as object[];
            int length = ObjectArray.Length;

            this.OpeningBalances = new OpeningBalanceType[ObjectArray.Length];
            for (int i = 0; i < length; i++)
            {
                this.OpeningBalances[i] = ObjectArray[i] as OpeningBalanceType;
            }

            return;
        }
    }
}
