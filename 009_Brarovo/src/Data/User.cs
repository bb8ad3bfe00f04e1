using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("User")]
    public class User : LocalizableNamePersistedEntity
    {
        private UserType userType;

        private string code;

        private bool? usePriceList;

        private string type;

        private string taxpayerIdNumber;

        private bool system;

        private SupplierType? supplierType;

        private bool supplier;

        private string settlementAccount;

        private ISet<Role> roles = new HashSet<Role>();

        private string role;

        private bool representsStore;

        private bool representsFranchiseConnectionGroup;

        private FranchiseOuterEntityType representedFranchiseOuterEntityType;

        private ClientPriceCategory priceCategory;

        private string phone;

        private int? paymentDelay;

        private string passportData;

        private AllowableDeviationAction notNullableDeviationAction;

        private Role mainRole;

        private string legalAddress;

        private bool isSavedEntity;

        private bool isEditableByCurrentUser;

        private bool isAdministrator;

        private int eulaLastAcceptedVersion;

        private DateTime eulaLastAcceptedDate;

        private bool employee;

        private string economicActivityClassificationCode;

        private bool dontAllowOperationsWithoutCard;

        private DateTime created;

        private string correspondentAccount;

        private CookingPlaceType cookWorkPlace;

        private string company;

        private bool client;

        private string businessClassificationCode;

        private string bik;

        private Account bankStatementCorrespondentAccount;

        private string bankCity;

        private string bank;

        private HashSet<DepartmentEntity> assignedToDepartments;

        private bool? allowInvoiceIncomeNotInPriceList;

        private decimal advance;

        private string address;

        private string actualAddress;

        private string accountingReasonCode;

        /// <summary>
        /// The account that holds the balances of counteragents of the type: suppliers', clients'
        /// (guests and customers) deposits or employees' liabilities; other types have none.
        /// </summary>
        public static Account GetAccountByUserType(UserType userType)
        {
            var chart = CafeSetup.INSTANCE.ChartOfAccounts;
            switch (userType)
            {
                case UserType.SUPPLIER:
                    return chart.SuppliersAccount;
                case UserType.GUEST:
                case UserType.CUSTOMER:
                    return chart.ClientDeposits;
                case UserType.EMPLOYEE:
                    return chart.EmployeeCurrentLiabilities;
                default:
                    return null;
            }
        }


        public User()
        {
        }

        public User(Guid id)
            : base(id)
        {
        }

        public string LoginName { get; set; }

        /// <summary>Hex SHA-1 of the password, compared and replaced by the change-password form.</summary>
        public string PasswordHash { get; set; }

        public string AccountingReasonCode
        {
            get { return accountingReasonCode; }
            set { accountingReasonCode = value; }
        }

        public string ActualAddress
        {
            get { return actualAddress; }
            set { actualAddress = value; }
        }

        public string Address
        {
            get { return address; }
            set { address = value; }
        }

        public decimal Advance
        {
            get { return advance; }
            set { advance = value; }
        }

        public bool? AllowInvoiceIncomeNotInPriceList
        {
            get { return allowInvoiceIncomeNotInPriceList; }
            set { allowInvoiceIncomeNotInPriceList = value; }
        }

        /// <summary>
        /// Whether the user may be picked on this restaurant's server: assigned to no department, or
        /// to this server's own one (any user while no department is known).
        /// </summary>
        public bool AllowToUseInRMS()
        {
            var own = Brarovo.Common.CompanySetup.INSTANCE.Department;
            return assignedToDepartments == null || assignedToDepartments.Count == 0 || own == null || assignedToDepartments.Contains(own);
        }

        public IEnumerable<User> AsSequence()
        {
            yield return this;
        }

        /// <summary>The departments the user answers for (with the assigned ones they pass the strict department check).</summary>
        public HashSet<DepartmentEntity> ResponsibilityDepartments { get; set; }

        public HashSet<DepartmentEntity> AssignedToDepartments
        {
            get { return assignedToDepartments; }
            set { assignedToDepartments = value; }
        }

        public string Bank
        {
            get { return bank; }
            set { bank = value; }
        }

        public string BankCity
        {
            get { return bankCity; }
            set { bankCity = value; }
        }

        public Account BankStatementCorrespondentAccount
        {
            get { return bankStatementCorrespondentAccount; }
            set { bankStatementCorrespondentAccount = value; }
        }

        public string Bik
        {
            get { return bik; }
            set { bik = value; }
        }

        public string BusinessClassificationCode
        {
            get { return businessClassificationCode; }
            set { businessClassificationCode = value; }
        }

        public bool Client
        {
            get { return client; }
            set { client = value; }
        }

        public string Company
        {
            get { return company; }
            set { company = value; }
        }

        /// <summary>The company a counteragent stands for, else (a person) the name.</summary>
        public string CompanyOrName => string.IsNullOrEmpty(company) ? NameLocal : company;

        public CookingPlaceType CookWorkPlace
        {
            get { return cookWorkPlace; }
            set { cookWorkPlace = value; }
        }

        public string CorrespondentAccount
        {
            get { return correspondentAccount; }
            set { correspondentAccount = value; }
        }

        public DateTime Created
        {
            get { return created; }
            set { created = value; }
        }

        public bool DontAllowOperationsWithoutCard
        {
            get { return dontAllowOperationsWithoutCard; }
            set { dontAllowOperationsWithoutCard = value; }
        }

        public string EconomicActivityClassificationCode
        {
            get { return economicActivityClassificationCode; }
            set { economicActivityClassificationCode = value; }
        }

        public bool Employee
        {
            get { return employee; }
            set { employee = value; }
        }

        public DateTime EulaLastAcceptedDate
        {
            get { return eulaLastAcceptedDate; }
            set { eulaLastAcceptedDate = value; }
        }

        public int EulaLastAcceptedVersion
        {
            get { return eulaLastAcceptedVersion; }
            set { eulaLastAcceptedVersion = value; }
        }

        /// <summary>The user's name, or the login name when the user has no name.</summary>
        public string GetFullNameOrDefault()
        {
            return string.IsNullOrEmpty(NameLocal) ? LoginName ?? string.Empty : NameLocal;
        }

        /// <summary>The due date of a payment to this counteragent: the date plus the payment delay in days.</summary>
        public DateTime GetPaymentDate(DateTime date)
        {
            return date.AddDays(PaymentDelay ?? 0);
        }

        /// <summary>
        /// The first of the given departments the user is assigned to, or null when there is none.
        /// </summary>
        public DepartmentEntity GetPreferredDepartmentAmongMany(IEnumerable<DepartmentEntity> departments)
        {
            if (departments == null || AssignedToDepartments == null)
            {
                return null;
            }
            foreach (var department in departments)
            {
                if (AssignedToDepartments.Contains(department))
                {
                    return department;
                }
            }
            return null;
        }

        /// <summary>
        /// True for an administrator, or when the user's permission codes hold the permission's code.
        /// </summary>
        public bool HasPermission(Permission permission)
        {
            return IsAdministrator || (permissionCodes != null && permission != null && permissionCodes.Contains(permission.Code));
        }

        private HashSet<string> permissionCodes = new HashSet<string>();

        /// <summary>The codes of the permissions the server granted this user.</summary>
        public HashSet<string> PermissionCodes
        {
            get { return permissionCodes; }
            set { permissionCodes = value; }
        }

        /// <summary>
        /// Whether the user holds the permission in a department he is responsible for; the
        /// permissions are kept per user, so this is HasPermission.
        /// </summary>
        /// <summary>The user's permissions are not kept per department, so this is HasPermission.</summary>
        public bool HasPermissionWhereResponsible(Permission permission)
        {
            return HasPermission(permission);
        }

        public bool IsAdministrator
        {
            get { return isAdministrator; }
            set { isAdministrator = value; }
        }

        public bool IsEditableByCurrentUser
        {
            get { return isEditableByCurrentUser; }
            set { isEditableByCurrentUser = value; }
        }

        public bool IsSavedEntity
        {
            get { return isSavedEntity; }
            set { isSavedEntity = value; }
        }

        public bool IsVisible()
        {
            return UserHelper.IsVisible(this);
        }

        public bool IsVisibleForStore(Store store)
        {
            return UserHelper.IsVisibleForStore(this, store);
        }

        public string LegalAddress
        {
            get { return legalAddress; }
            set { legalAddress = value; }
        }

        public Role MainRole
        {
            get { return mainRole; }
            set { mainRole = value; }
        }

        public AllowableDeviationAction NotNullableDeviationAction
        {
            get { return notNullableDeviationAction; }
            set { notNullableDeviationAction = value; }
        }

        public string PassportData
        {
            get { return passportData; }
            set { passportData = value; }
        }

        public int? PaymentDelay
        {
            get { return paymentDelay; }
            set { paymentDelay = value; }
        }

        public string Phone
        {
            get { return phone; }
            set { phone = value; }
        }

        public ClientPriceCategory PriceCategory
        {
            get { return priceCategory; }
            set { priceCategory = value; }
        }

        public FranchiseOuterEntityType RepresentedFranchiseOuterEntityType
        {
            get { return representedFranchiseOuterEntityType; }
            set { representedFranchiseOuterEntityType = value; }
        }

        public bool RepresentsFranchiseConnectionGroup
        {
            get { return representsFranchiseConnectionGroup; }
            set { representsFranchiseConnectionGroup = value; }
        }

        public bool RepresentsStore
        {
            get { return representsStore; }
            set { representsStore = value; }
        }

        public string Role
        {
            get { return role; }
            set { role = value; }
        }

        public ISet<Role> Roles
        {
            get { return roles; }
            set { roles = value; }
        }

        public string SettlementAccount
        {
            get { return settlementAccount; }
            set { settlementAccount = value; }
        }

        public bool Supplier
        {
            get { return supplier; }
            set { supplier = value; }
        }

        public SupplierType? SupplierType
        {
            get { return supplierType; }
            set { supplierType = value; }
        }

        public bool System
        {
            get { return system; }
            set { system = value; }
        }

        public string TaxpayerIdNumber
        {
            get { return taxpayerIdNumber; }
            set { taxpayerIdNumber = value; }
        }

        /// <summary>The store this user stands for as a supplier (the store whose representative supplier it is), from the entity cache.</summary>
        public bool TryGetRepresentedStore(out Store store)
        {
            store = null;
            foreach (var candidate in EntityManager.INSTANCE.GetAllNotDeleted<Store>())
            {
                if (Equals(candidate.RepresentativeSupplier, this))
                {
                    store = candidate;
                    return true;
                }
            }
            return false;
        }

        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        public bool? UsePriceList
        {
            get { return usePriceList; }
            set { usePriceList = value; }
        }

        public UserType UserType
        {
            get { return userType; }
            set { userType = value; }
        }
    
        /// <summary>
        /// The cash flow category that payments of a bank statement with this counteragent get.
        /// </summary>
        public CashFlowCategory BankStatementCashFlowCategory { get; set; }

        /// <summary>
        /// The departments the employee is assigned to; empty when none are set.
        /// </summary>
        public ICollection<DepartmentEntity> GetEmployeeDepartments()
        {
            return assignedToDepartments ?? new HashSet<DepartmentEntity>();
        }

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        public SavedImageInfo Photo { get; set; }
    }
}
