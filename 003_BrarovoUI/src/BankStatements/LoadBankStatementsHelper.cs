/*
 * Gathers the lookups used while loading bank statement records: the organization's own TINs,
 * counterpart users by TIN and Arc, accounts per legal entity and direction, and closed-period
 * checks. Most answers depend on MultiDepartments.Instance. A non-null single department narrows
 * the lookup to that department; otherwise all legal entities or departments are considered. Apart
 * from DefaultAccount, nothing is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.BankStatements.LoadBankStatementModels;
using Brarovo.UI.Common;

namespace Brarovo.UI.BankStatements {
    public static class LoadBankStatementsHelper {

        /// <summary>
        /// Read once, when the class is first used; it is the fallback when a legal entity has no
        /// bank statement account for the direction.
        /// </summary>
        public static readonly Account DefaultAccount = CafeSetup.INSTANCE.ChartOfAccounts.BankAssets;

        /// <summary>
        /// Возвращает непустой ИНН юрлица текущего подразделения, а если оно не выбрано, то непустые ИНН всех юрлиц.
        /// </summary>
        public static IEnumerable<string> GetNotEmptyJurPersonTinCollection() {
            List<string> jurPersonTinCollection = new List<string>();
            DepartmentEntity department = MultiDepartments.Instance.ChainOrRmsSingleDepartment;
            // With a single department only its legal entity's TIN is used, so the result holds at
            // most one element.
            if (department != null) {
                JurPerson jurPerson = department.GetJurPerson();
                if (!string.IsNullOrEmpty(jurPerson.Inn)) {
                    jurPersonTinCollection.Add(jurPerson.Inn);
                }
            } else {
                jurPersonTinCollection.AddRange(EntityManager.INSTANCE.GetAll<JurPerson>()
                    .Where(person => !string.IsNullOrEmpty(person.Inn)).Select(person => person.Inn));
            }
            return jurPersonTinCollection;
        }

        /// <summary>
        /// Services carry their department directly. Other documents take the department of the
        /// store on the first item that has a store, and the result is null when no item has one.
        /// </summary>
        public static DepartmentEntity GetDepartmentByDocument(AbstractInvoiceDocument document) {
            if (document is BaseService baseService) {
                return baseService.Department;
            }
            AbstractInvoiceItem firstItemWithStore = document.Items.FirstOrDefault(item => item.Store != null);
            return firstItemWithStore?.Store.GetDepartmentEntity();
        }

        /// <summary>
        /// Возвращает контрагента по ИНН, или же по ИНН и КПП контрагента.
        /// Возвращает null, если не найдено ни одного контрагента с таким ИНН.
        /// </summary>
        public static User GetBraratroCounterpart(string counterpartTin, string counterpartArc) {
            // Candidates are non-deleted users with a supplier, employee or client role whose
            // non-blank TIN equals the one given. They are ordered by NameLocal, so ties resolve
            // alphabetically.
            User[] usersArrayNotDeleted = EntityManager.INSTANCE.GetAllNotDeleted<User>(user => IsSuitableCounterpartType(user) && !string.IsNullOrWhiteSpace(user.TaxpayerIdNumber) && user.TaxpayerIdNumber == counterpartTin)
                .OrderBy(user => user.NameLocal).ToArray();
            if (usersArrayNotDeleted.IsEmpty()) {
                return null;
            }
            if (usersArrayNotDeleted.Length == 1) {
                return usersArrayNotDeleted.Single();
            }
            // The Arc narrows the choice only when several users share the TIN. If it matches none
            // of them or more than one, the first user by name is returned. For example, three
            // users with the TIN, two of them sharing the Arc, yield the first of all three by
            // name.
            if (counterpartArc.IsNullOrWhiteSpace()) {
                return usersArrayNotDeleted.FirstOrDefault();
            }
            User[] usersArrayNotDeletedWithAccount = usersArrayNotDeleted.Where(user => user.AccountingReasonCode == counterpartArc).ToArray();
            if (usersArrayNotDeletedWithAccount.Length != 1) {
                return usersArrayNotDeleted.FirstOrDefault();
            }
            return usersArrayNotDeletedWithAccount.Single();
        }

        /// <summary>
        /// Picks the legal entity's incoming or outgoing bank statement account and falls back to
        /// DefaultAccount when that is null. Undefined or any other direction throws
        /// NotSupportedException.
        /// </summary>
        internal static Account GetAccountByDepartment(
            DepartmentEntity departmentParam,
            BankStatementRecordPaymentDirections paymentDirectionParam) {
            JurPerson jurPersonByDepartment = departmentParam.GetJurPerson();
            Account accountByDepartment;
            switch (paymentDirectionParam) {
                case BankStatementRecordPaymentDirections.Incoming:
                    accountByDepartment = jurPersonByDepartment.BankStatementAccountIn;
                    break;
                case BankStatementRecordPaymentDirections.Outgoing:
                    accountByDepartment = jurPersonByDepartment.BankStatementAccountOut;
                    break;
                default:
                    throw new NotSupportedException($"{nameof(BankStatementRecordPaymentDirections)}={paymentDirectionParam}");
            }
            return accountByDepartment ?? DefaultAccount;
        }

        public static bool IsSuitableCounterpartType(User user) {
            return user.Supplier || user.Employee || user.Client;
        }

        /// <summary>
        /// Applies only when there is a single department, and a null open period date makes the
        /// comparison false.
        /// </summary>
        public static bool IsRmsAndDateInClosedPeriod(DateTime paymentDate, out DateTime? openPeriodDate) {
            openPeriodDate = null;
            DepartmentEntity singleDepartment = MultiDepartments.Instance.ChainOrRmsSingleDepartment;
            if (singleDepartment == null) {
                return false;
            }
            openPeriodDate = ClosePeriodUtil.GetOpenPeriodDateForCurrentUser(singleDepartment);
            var temp = paymentDate < openPeriodDate;
            return temp;
        }

        /// <summary>
        /// Applies only outside RMS or single-department mode. The date counts as closed only when
        /// it comes before the earliest open period date of all non-deleted departments. With
        /// departments open from day 10 and day 20, a payment on day 15 passes and one on day 5
        /// does not. A null minimum makes the comparison false.
        /// </summary>
        public static bool IsChainAndDateInClosedPeriodForAll(DateTime paymentDate, out DateTime? minOpenPeriodDate) {
            minOpenPeriodDate = null;
            if (MultiDepartments.Instance.IsRmsOrSingleDepartmentMode) {
                return false;
            }
            IEnumerable<DepartmentEntity> departments = MultiDepartments.Instance.NotDeletedDepartments;
            minOpenPeriodDate = departments.Where(dep => dep != null).Select(ClosePeriodUtil.GetOpenPeriodDateForCurrentUser).Min();
            var temp = minOpenPeriodDate > paymentDate;
            return temp;
        }
    }
}
