using System;
using System.Collections.Generic;
using System.Linq;
using JetBrains.Annotations;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI.LoadBankStatements
{
    /// <summary>
    /// Прочие методы
    /// </summary>
    public static class LoadBankStatementsHelper
    {
        /// <summary>
        /// Счет по умолчанию
        /// </summary>
        public static readonly Account DefaultAccount = CafeSetup.INSTANCE.ChartOfAccounts.BankAssets;

        /// <summary>
        /// Возвращает коллекцию всех ИНН юр. лиц.
        /// В RMS возвращаем только ИНН юр.лица для выбранного заведения
        /// </summary>
        [NotNull]
        public static IEnumerable<string> GetNotEmptyJurPersonTinCollection()
        {
            // The result is never null; with no matching legal person it is an empty list.
            var tins = new List<string>();

            // A non-null value means a single venue is selected, so only its legal person counts.
            var rmsDepartment = MultiDepartments.Instance.ChainOrRmsSingleDepartment;

            // Если выбрано не сетевое заведение
            if (rmsDepartment != null)
            {
                var jurPerson = rmsDepartment.GetJurPerson();

                if (!string.IsNullOrEmpty(jurPerson.Inn))
                {
                    tins.Add(jurPerson.Inn);
                }
                // Returns here so the chain-wide query below runs only when no single venue is
                // selected.
                return tins;
            }

            // Для сетевого заведения
            tins.AddRange(
                 EntityManager.INSTANCE.GetAll<JurPerson>()
                    .Where(person => !string.IsNullOrEmpty(person.Inn))
                    .Select(person => person.Inn));
            return tins;
        }

        /// <summary>
        /// Определяет попадает ли дата платежа: в закрытый период для RMS
        /// или для сети попадает ли в закрытый период для всех заведений сети
        /// </summary>
        public static bool IsPaymentDateLessThanRequired(DateTime paymentDate) =>
            IsRmsAndDateInClosedPeriod(paymentDate) ||
            IsChainAndDateInClosedPeriodForAll(paymentDate);

        /// <summary>
        /// Возвращает заведение для документа
        /// </summary>
        [CanBeNull]
        public static Department GetDepartmentByDocument([NotNull] AbstractInvoiceDocument document)
        {
            // Services carry their own department; other documents take it from the first item
            // that has a store.
            if (document is BaseService)
            {
                return (document as BaseService).Department as Department;
            }

            var item = document.Items.FirstOrDefault(i => i.Store != null);
            if (item == null)
            {
                // No item has a store, so the document has no department to report.
                return null;
            }

            return item.Store.GetDepartment() as Department;
        }


        /// <summary>
        /// Возвращает контрагента в BRARATRO по ИНН или по комбинации ИНН-КПП
        /// </summary>
        [CanBeNull]
        public static User GetBraratroCounterpart(string counterpartTin, string counterpartArc)
        {
            // Sorted by local name so that every fallback to the first match picks the same
            // counterparty each time.
            var counterparties = EntityManager.INSTANCE
                .GetAllNotDeleted<User>(user => IsSuitableCounterpartType(user)
                                             && !string.IsNullOrWhiteSpace(user.TaxpayerIdNumber)
                                             && user.TaxpayerIdNumber == counterpartTin)
                .OrderBy(user => user.NameLocal).ToArray();
            if (counterparties.IsEmpty())
            {
                return null;
            }
            if (counterparties.Length == 1)
            {
                return counterparties.Single();
            }
            // Several counterparties share the tax number and no reason code was given, so the
            // first by name is taken.
            if (counterpartArc.IsNullOrWhiteSpace())
            {
                return counterparties.FirstOrDefault();
            }
            var counterpartsByArc = counterparties.Where(user => user.AccountingReasonCode == counterpartArc).ToArray();
            // Zero or several matches on the reason code fall back to the first by name rather
            // than failing.
            if (counterpartsByArc.Length != 1)
            {
                return counterparties.FirstOrDefault();
            }
            return counterpartsByArc.Single();
        }

        /// <summary>
        /// Возвращает счет по заведению
        /// </summary>
        [NotNull]
        internal static Account GetAccountByDepartment([NotNull] DepartmentEntity departmentParam,
            BankStatementOperation.PaymentDirections paymentDirectionParam)
        {
            var jurPerson = departmentParam.GetJurPerson();
            Account account;
            // Only incoming and outgoing directions map to a legal person's account; any other
            // value throws.
            switch (paymentDirectionParam)
            {
                case BankStatementOperation.PaymentDirections.Incoming:
                    account = jurPerson.BankStatementAccountIn;
                    break;

                case BankStatementOperation.PaymentDirections.Outgoing:
                    account = jurPerson.BankStatementAccountOut;
                    break;

                default:
                    throw new NotSupportedException($"PaymentDirections={paymentDirectionParam}");
            }

            // A legal person with no account set for this direction gets the default bank assets
            // account.
            return account ?? DefaultAccount;
        }

        /// <summary>
        /// Возвращает подходит ли данный тип пользователя для связи с банковской выпиской.
        /// </summary>
        public static bool IsSuitableCounterpartType(User user)
        {
            // Counterparties are limited to users flagged as supplier, employee or client.
            return user.Supplier || user.Employee || user.Client;
        }

        /// <summary>
        /// Определяет попадает ли дата платежа: в закрытый период для RMS
        /// </summary>
        private static bool IsRmsAndDateInClosedPeriod(DateTime paymentDate)
        {
            var rmsDepartment = MultiDepartments.Instance.ChainOrRmsSingleDepartment;

            if (rmsDepartment == null)
            {
                return false;
            }

            // Dates strictly before the open-period date are closed; a payment on that date is
            // still open.
            return paymentDate < ClosePeriodUtil.GetOpenPeriodDateForCurrentUser(rmsDepartment);
        }

        /// <summary>
        /// Для сети: попадает ли дата платежа в закрытый период для всех заведений сети
        /// </summary>
        private static bool IsChainAndDateInClosedPeriodForAll(DateTime paymentDate)
        {
            // случай, когда выбрано не сетевое заведение - в этом случае пропускаем проверку
            if (MultiDepartments.Instance.IsRmsOrSingleDepartmentMode)
            {
                // Single-venue mode is handled by the RMS check, so the two checks never both
                // apply.
                return false;
            }

            // OfType drops entries that are not Department, so the null filter below only guards
            // nulls in the sequence.
            var notDeletedDepartments = MultiDepartments.Instance.NotDeletedDepartments.OfType<Department>();

            // Вычисляем вообще минимальную открытую дату по всем заведениям сети
            var minOpenPeriodDate = notDeletedDepartments
                .Where(dep => dep != null)
                .Select(ClosePeriodUtil.GetOpenPeriodDateForCurrentUser)
                .Min();

            // Comparing against the earliest open date means the payment is closed only if every
            // venue has closed that date. Min throws on an empty sequence, so at least one
            // department must remain.
            return minOpenPeriodDate > paymentDate;
        }
    }
}
