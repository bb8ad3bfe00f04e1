namespace Brarovo.UI.PaymentSchedule
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Brarovo.Data;
    using Brarovo.Framework.Common;
    using Brarovo.Framework.Data;
    using Brarovo.UI.Common;

    /// <summary>
    /// Представляет модель доходов-расходов по счетам
    /// </summary>
    class AccountScheduleModel
    {
        /// <summary>
        /// Срочная оплата (в разрезе выбранных подразделений)
        /// </summary>
        private readonly ICollection<ScheduledPaymentData> scheduledPayments;

        /// <summary>
        /// Документы
        /// </summary>
        private readonly ICollection<ScheduledPaymentData> documentPayments;

        /// <summary>
        /// Источник данных, используемый для визуального представления отчета
        /// </summary>
        private readonly IList<AccountScheduleRecord> dataSource = new List<AccountScheduleRecord>();

        /// <summary>
        /// Дата начала периода формирования отчета
        /// </summary>
        public DateTime DateFrom { get; private set; }

        /// <summary>
        /// Дата окончания периода формирования отчета
        /// </summary>
        public DateTime DateTo { get; private set; }

        /// <summary>
        /// Источник данных для отчетов
        /// </summary>
        public IEnumerable<AccountScheduleRecord> DataSource { get { return dataSource; } }

        /// <summary>
        /// Выбранные счета
        /// </summary>
        private readonly ICollection<Account> accounts;

        /// <summary>
        /// Initializes a new instance of the <see cref="AccountScheduleModel"/> class.
        /// </summary>
        /// <param name="dateFrom">Дата начала периода формирования отчета</param>
        /// <param name="dateTo">Дата окончания периода формирования отчета</param>
        /// <param name="records">Коллекция выбранных объектов сущностей</param>
        /// <param name="conceptions">Набор концепций</param>
        /// <param name="accounts">Выбранные счета</param>
        public AccountScheduleModel(
            DateTime dateFrom,
            DateTime dateTo,
            ICollection<CorporationControlRecord> records,
            ICollection<Conception> conceptions,
            ICollection<Account> accounts)
        {
            // DateFrom is assigned here because LoadDataSource reads it when it fetches the
            // opening balances; setting it after the LoadDataSource call would pass the default
            // date instead.
            DateFrom = dateFrom;
            DateTo = dateTo;

            // Only records that have a Department are used to filter payments and documents. The
            // cast uses "as", so an entity that is not a DepartmentEntity becomes a null entry in
            // the array.
            var selectedDepartments = records.Where(record => record.Department != null).Select(record => record.Entity as DepartmentEntity).ToArray();
            this.accounts = accounts;
            // An empty conception set is passed on as null. The same emptiness test also switches
            // off grouping by conception further down.
            var conceptionsForSearch = conceptions.IsEmpty() ? null : conceptions;
            // A null result from either loader is replaced with an empty list, so the record
            // constructors always get a collection and never null.
            this.documentPayments = PaymentScheduleHelper.LoadDocuments(dateFrom, dateTo, selectedDepartments, conceptionsForSearch, true) ?? new List<ScheduledPaymentData>();
            this.scheduledPayments = PaymentScheduleHelper.LoadPayments(dateFrom, dateTo, selectedDepartments, conceptionsForSearch, true) ?? new List<ScheduledPaymentData>();

            LoadDataSource(records, conceptions.IsEmpty());
        }

        /// <summary>
        /// Загрузить источник данных для визуального представления отчета
        /// </summary>
        /// <param name="corporationRecords">Выбранные записи</param>
        /// <param name="doNotGroupByConception"><c>true</c>, если не следует устанавливать в корень вложенности
        /// документов концепцию документов с выбранным подразделением</param>
        private void LoadDataSource(IEnumerable<CorporationControlRecord> corporationRecords, bool doNotGroupByConception)
        {
            dataSource.Clear();

            var corporationItems = new List<AccountScheduleRecord>();

            // In this mode only the first selected record counts, and corporationRecords must not
            // be empty, because First() throws on an empty sequence.
            if (MultiDepartments.Instance.IsRmsOrSingleDepartmentMode)
            {
                // в режиме одного подразделения берется первая запись и вся цепочка ее родителей
                var firstRecord = corporationRecords.First();
                corporationItems.Add(new AccountScheduleRecord(firstRecord));

                var department = firstRecord.Department;
                // The record for each ancestor is built here so that totals can roll up through
                // every parent level. The loop ends at the root, whose Parent is null.
                for (CorporatedEntity parent = department.Parent; parent != null; parent = parent.Parent)
                {
                    corporationItems.Add(new AccountScheduleRecord(new CorporationControlRecord(parent)));
                }
            }
            else
            {
                corporationItems.AddRange(corporationRecords.Select(record => new AccountScheduleRecord(record)));
            }

            // Organisation rows are added before the account rows, so each parent row comes
            // earlier in the list than its children.
            dataSource.AddRange(corporationItems);

            //Получение баланса на начало выбранного периода по выбранному подразделению
            DepartmentEntity[] selectedDepartments = corporationItems.Select(record => record.Entity).OfType<DepartmentEntity>().ToArray();
            // Only DepartmentEntity rows get balances and account rows. Corporation levels above
            // them get their figures only through the roll-up at the end of this method.
            var curremtDepsBalanceCashAccounts = ScheduledPaymentsRepository.GetCashAccountsBalanceByDepartments(selectedDepartments, DateFrom);
            //Если в периоде нечего показывать - выходим, не показывать же нули по всем счетам
            if (curremtDepsBalanceCashAccounts == null)
            {
                // A null balance map means there is nothing in the period, so the report keeps
                // only the organisation rows and no account rows are added.
                return;
            }

            foreach (var department in selectedDepartments)
            {
                Dictionary<Account, decimal> curremtDepBalance;
                curremtDepsBalanceCashAccounts.TryGetValue(department, out curremtDepBalance);

                foreach (var account in accounts)
                {
                    // A department with no entry in the map, or an account with no pair in its
                    // map, starts from zero.
                    var balance = curremtDepBalance == null ? decimal.Zero : curremtDepBalance.FirstOrDefault(pair => Equals(pair.Key, account)).Value;

                    var curremtAccList = scheduledPayments.Where(payment =>
                    {
                        var accPayment = (AbstractScheduledPayment)payment.Entity;
                        // An account with an empty Id stands for "no account". It collects the
                        // payments that have neither an expense account nor a write-off account.
                        return account.Id.IsEmpty() ? (accPayment.ExpenseAccount == null && accPayment.WriteoffAccount == null) : (Equals(accPayment.ExpenseAccount, account) || Equals(accPayment.WriteoffAccount, account));
                    }).ToArray();

                    var record = new AccountScheduleRecord(account, department, curremtAccList, documentPayments, DateFrom, DateTo, balance, doNotGroupByConception);
                    dataSource.Add(record);
                    // The account row is added first and its own income, outcome and document rows
                    // follow it.
                    dataSource.AddRange(record.AccountDataSource);
                }
            }

            // Ordering by Type sets the order in which balance-level rows are merged into their
            // parent organisation rows. Only organisation rows can receive the merge, because
            // parents are looked up in corporationItems alone. Rows whose parent is not in that
            // list add nothing.
            var balanceLevelRecords = dataSource.Where(record => record.IsBalanceLevel).OrderBy(record => record.Type);
            foreach (var balanceLevelRecord in balanceLevelRecords)
            {
                var parent = corporationItems.FirstOrDefault(record => record.Id == balanceLevelRecord.ParentId);
                if (parent != null)
                {
                    parent.AddMoneyInfoBy(balanceLevelRecord);
                }
            }
        }

    }
}
