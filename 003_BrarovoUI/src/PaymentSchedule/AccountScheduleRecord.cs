namespace Brarovo.UI.PaymentSchedule
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Brarovo.Data;
    using Brarovo.Framework.Common;
    using Brarovo.Framework.Data;
    using Brarovo.UI.Common;
    using Brarovo.UI.Properties;

    /// <summary>
    /// Представляет запись в отчете о доходах-расходах.
    /// </summary>
    class AccountScheduleRecord : IWithId<Guid>
    {
        /// <summary>
        /// Конструктор для создания записи отчета, связанной с документом.
        /// </summary>
        /// <param name="parentId">Id родительской записи<see cref="AccountScheduleRecord"/></param>
        /// <param name="document">Документ</param>
        /// <param name="doNotShowConception">Не показывать концепции</param>
        private AccountScheduleRecord(Guid parentId, ScheduledPaymentData document, bool doNotShowConception)
        {
            // A document row holds the signed sums per day in paymentsInfo. Sums dated before the
            // period go into accountingArrearsStartPeriod instead.
            Type = AccountScheduleRecordType.Document;

            // A new random Id is used because the same document can appear twice under one
            // account, once directly and once as its inverse.
            this.Id = Guid.NewGuid();

            this.ParentId = parentId;
            this.Name = document.Name;
            if (document.Counteragent != null) this.Name += String.Format(@" ({0})", document.Counteragent);

            Document = document;
            Conception = doNotShowConception ? null : document.Conception;
            AssignedDepartment = document.Department;
        }

        /// <summary>
        /// Конструктор для создания записи отчета, которая указывает на подгруппу.
        /// </summary>
        /// <param name="parentId">Id родительской записи<see cref="AccountScheduleRecord"/></param>
        /// <param name="name">Название подгруппы</param>
        private AccountScheduleRecord(Guid parentId, string name)
        {
            Type = AccountScheduleRecordType.SubGroup;

            // The Id is derived from the parent Id plus the name, so it is stable across rebuilds
            // of the report. Two subgroups with the same name under one parent would get the same
            // Id.
            this.Id = GuidGenerator.GetHashGuid(parentId.ToString() + name);

            this.ParentId = parentId;
            this.Name = name;
        }

        /// <summary>
        /// Конструктор для создания записи отчета, которая указывает на счет.
        /// </summary>
        /// <param name="account">Счет</param>
        /// <param name="department">Выбранное подразделение</param>
        /// <param name="payments">Срочные оплаты</param>
        /// <param name="documents">Документы</param>
        /// <param name="dateFrom">Дата начала периода формирования отчета</param>
        /// <param name="dateTo">Дата окончания периода формирования отчета</param>
        /// <param name="balance">Сальдо на начало периода</param>
        /// <param name="doNotGroupByConception"><c>true</c>, если не следует использовать концепцию документа в качестве критерия группировки</param>
        public AccountScheduleRecord(Account account, DepartmentEntity department, ICollection<ScheduledPaymentData> payments, ICollection<ScheduledPaymentData> documents, DateTime dateFrom, DateTime dateTo, decimal balance, bool doNotGroupByConception)
        {
            Type = AccountScheduleRecordType.Account;

            // The Id depends on both the account and the department, so the same account shown
            // under several departments gives distinct rows. The row hangs under the department's
            // own Id.
            this.Id = GuidGenerator.GetHashGuid(account.IdString + department.Id.ToString());

            this.ParentId = department.Id;
            this.AssignedDepartment = department;
            this.Name = account.NameLocal;
            this.Entity = account;

            this.dateFrom = dateFrom;
            this.dateTo = dateTo;

            this.balance = balance;
            // The opening balance and the dates must be set before this call, because
            // CorrectPaymentsSum fills every day from dateFrom to dateTo and then builds the
            // running totals.
            FillAccountDataSource(payments, documents, doNotGroupByConception);
        }

        /// <summary>
        /// Конструктор для создания записи отчета, которая указывает на объект из отношения корпорации или подразделение.
        /// </summary>
        /// <param name="record">Запись</param>
        public AccountScheduleRecord(CorporationControlRecord record)
        {
            Type = AccountScheduleRecordType.CorporationItem;

            this.Id = record.Id;
            this.ParentId = record.ParentId;
            this.Name = record.Name;
            this.Entity = record.Entity;
            this.AssignedDepartment = record.Entity as DepartmentEntity;
        }

        /// <summary>
        /// Идентификатор записи
        /// </summary>
        public Guid Id { get; private set; }

        /// <summary>
        /// Идентификатор вышестоящей записи
        /// </summary>
        public Guid ParentId { get; private set; }

        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Концепция
        /// </summary>
        public Conception Conception { get; private set; }

        /// <summary>
        /// Тип записи
        /// </summary>
        public AccountScheduleRecordType Type { get; private set; }

        /// <summary>
        /// Показывает, является ли запись записью детализации для вышестоящего уровня, представляющего счет.
        /// </summary>
        public bool IsCashFlowLevel
        {
            get { return Type.In(AccountScheduleRecordType.Document, AccountScheduleRecordType.SubGroup); }
        }

        /// <summary>
        /// Показывает, является ли запись вышестоящим уровнем, представляющим счет.
        /// </summary>
        public bool IsBalanceLevel
        {
            get { return Type.In(AccountScheduleRecordType.Account, AccountScheduleRecordType.CorporationItem); }
        }

        /// <summary>
        /// Назначенное подразделение
        /// </summary>
        public DepartmentEntity AssignedDepartment { get; private set; }

        /// <summary>
        /// Сущность, на которой указывает запись
        /// </summary>
        public PersistedEntity Entity { get; private set; }

        /// <summary>
        /// Документ
        /// </summary>
        public ScheduledPaymentData Document { get; private set; }

        /// <summary>
        /// Информация о платежах по дате
        /// </summary>
        private readonly IDictionary<DateTime, decimal> paymentsInfo = new Dictionary<DateTime, decimal>();

        /// <summary>
        /// Накопительная информация о платежах по дате
        /// </summary>
        private readonly IDictionary<DateTime, decimal> paymentsInfoCumulative = new Dictionary<DateTime, decimal>();

        /// <summary>
        /// Информация о платежах по счетам
        /// </summary>
        private readonly IList<AccountScheduleRecord> accountDataSource = new List<AccountScheduleRecord>();

        /// <summary>
        /// Коллекция записей со сгруппированными данными платежей по счетам
        /// </summary>
        public IEnumerable<AccountScheduleRecord> AccountDataSource
        {
            // Only account rows expose their child rows. For every other type this returns null,
            // not an empty sequence.
            get { return (Type == AccountScheduleRecordType.Account) ? accountDataSource : null; }
        }

        /// <summary>
        /// Сальдо на начало периода
        /// </summary>
        public decimal? Balance
        {
            get { return IsCashFlowLevel ? null : balance.ZeroAsNull(); }
        }

        /// <summary>
        /// Сумма начислений по документам до начала периода
        /// </summary>
        public decimal? AccountingArrearsStartPeriod
        {
            get { return accountingArrearsStartPeriod.ZeroAsNull(); }
        }

        public decimal? CalculatedBalance
        {
            // For balance-level rows this adds the arrears from before the period to the opening
            // balance. For example, a balance of 1000 plus arrears of -200 gives 800, and a result
            // of zero is shown as null.
            get { return IsCashFlowLevel ? null : (balance + accountingArrearsStartPeriod).ZeroAsNull(); }
        }

        /// <summary>
        /// Сальдо
        /// </summary>
        private decimal balance;

        /// <summary>
        /// Сумма начислений по документам до начала периода
        /// </summary>
        private decimal accountingArrearsStartPeriod;

        /// <summary>
        /// Дата начала периода формирования отчета
        /// </summary>
        private readonly DateTime dateFrom;

        /// <summary>
        /// Дата окончания периода формирования отчета
        /// </summary>
        private readonly DateTime dateTo;

        /// <summary>
        /// Заполняем источник данных
        /// </summary>
        /// <param name="payments">Платежи по срочной оплате</param>
        /// <param name="documents">Платежи по документам</param>
        /// <param name="doNotGroupByConception"><c>true</c>, если не следует использовать концепцию документа в качестве критерия группировки</param>
        private void FillAccountDataSource(ICollection<ScheduledPaymentData> payments, ICollection<ScheduledPaymentData> documents, bool doNotGroupByConception)
        {
            // The variable names are the reverse of the captions: itemOutgoing carries the Income
            // caption and itemIncoming carries the Outcome caption.
            var itemOutgoing = new AccountScheduleRecord(Id, Resources.CashFlowReportRecordIncome);
            var itemIncoming = new AccountScheduleRecord(Id, Resources.CashFlowReportRecordOutcome);

            itemOutgoing.AssignedDepartment = itemIncoming.AssignedDepartment = AssignedDepartment;

            // These two subgroup rows are always added, even when no document later falls under
            // them.
            accountDataSource.AddRange(new List<AccountScheduleRecord> { itemOutgoing, itemIncoming });

            // The "no account" row also takes plain documents; real accounts take only scheduled
            // payments.
            if (Entity.Id.IsEmpty())
            {
                //для "ничего" - только запланированные документы
                var documentsForNothing = payments.Where(payment => payment.Department.Equals(AssignedDepartment) && payment.Entity is AbstractScheduledPayment && ((AbstractScheduledPayment) payment.Entity).ExpenseAccount == null && ((AbstractScheduledPayment) payment.Entity).WriteoffAccount == null).ToArray();
                AddDocumentRecords(documentsForNothing, doNotGroupByConception, itemIncoming, itemOutgoing);
                AddDocumentRecords(documents, doNotGroupByConception, itemIncoming, itemOutgoing);
            }
            else
            {
                AddDocumentRecords(payments, doNotGroupByConception, itemIncoming, itemOutgoing);
            }

            // The argument order is swapped here to match FillAccountSums' parameter names, so
            // inside that method each name again points to the same object as in this one.
            FillAccountSums(itemIncoming, itemOutgoing);
            // This must run after the sums are filled, because it pads empty days with zero and
            // then computes the running totals from paymentsInfo.
            CorrectPaymentsSum();
        }

        /// <summary>
        /// Заполняем суммы
        /// </summary>
        /// <param name="itemOutgoing">Запись для вывода</param>
        /// <param name="itemIncoming">Запись для приема</param>
        private void FillAccountSums(AccountScheduleRecord itemOutgoing, AccountScheduleRecord itemIncoming)
        {
            foreach (var source in accountDataSource.Where(source => source.Type == AccountScheduleRecordType.Document))
            {
                var datesWithPayments = source.GetPaymentDates();
                // Any document row whose parent is not the first subgroup is credited to the
                // second one. An inverse document row lands in the subgroup opposite to its
                // original.
                var accountRecord = source.ParentId == itemOutgoing.Id ? itemOutgoing : itemIncoming;
                foreach (var date in datesWithPayments)
                {
                    var sum = source.GetPaymentForDate(date);
                    if (sum.HasValue)
                    {
                        accountRecord.AddPaymentByDate(date, sum.Value);
                        // Daily sums go into the account row's own paymentsInfo. Only after all of
                        // them are added can CorrectPaymentsSum turn them into running totals.
                        AddPaymentByDate(date, sum.Value);
                    }
                }

                accountRecord.accountingArrearsStartPeriod += source.accountingArrearsStartPeriod;
            }

            // The account's arrears are the sum of both subgroups' arrears, and inverse rows have
            // already cancelled their originals.
            accountingArrearsStartPeriod = itemOutgoing.accountingArrearsStartPeriod + itemIncoming.accountingArrearsStartPeriod;
        }

        /// <summary>
        /// Метод для заполнения информации по документам и связанным с ними платежами
        /// </summary>
        /// <param name="paymentsData">Платежи</param>
        /// <param name="doNotGroupByConception"><c>true</c>, если не следует использовать концепцию документа в качестве критерия группировки</param>
        /// <param name="itemOutgoing">Запись для вывода</param>
        /// <param name="itemIncoming">Запись для приема</param>
        private void AddDocumentRecords(
            ICollection<ScheduledPaymentData> paymentsData,
            bool doNotGroupByConception,
            AccountScheduleRecord itemOutgoing,
            AccountScheduleRecord itemIncoming)
        {
            if (paymentsData.IsEmpty())
            {
                return;
            }

            var groups = DoGroupData(paymentsData, doNotGroupByConception);
            foreach (var group in groups)
            {
                // The first payment of a group decides the parent and the name for the whole
                // group. A null result means this account does not show the group.
                var documentRecord = CreateDocumentRecord(group.First(), itemOutgoing, itemIncoming, doNotGroupByConception);
                if (documentRecord == null)
                {
                    continue;
                }

                foreach (var data in group)
                {
                    // Sums are negated under the first subgroup and for outgoing documents. For
                    // example, a payment of 500 under the write-off side becomes -500.
                    var factor = documentRecord.ParentId == itemOutgoing.Id || data.PaymentType == PaymentScheduleRecordType.OutgoingDocument ? -1 : 1;
                    var sum = factor * data.Sum;
                    // Amounts dated before dateFrom go only into the arrears and are never given a
                    // daily entry.
                    if (data.Date < dateFrom)
                    {
                        documentRecord.accountingArrearsStartPeriod += sum;
                        continue;
                    }

                    documentRecord.AddPaymentByDate(data.Date, sum);
                }

                accountDataSource.Add(documentRecord);
                var documentRecordInverse = CreateDocumentInverseIfNeed(documentRecord, itemOutgoing, itemIncoming, doNotGroupByConception);
                if (documentRecordInverse != null)
                {
                    accountDataSource.Add(documentRecordInverse);
                }
            }
        }

        /// <summary>
        /// Отдает документы сгруппированные по концепциям, корпорациям в зависимости от типов концепций
        /// </summary>
        /// <param name="paymentsData">Платежи</param>
        /// <param name="doNotGroupByConception"><c>true</c>, если не следует использовать концепцию документа в качестве критерия группировки</param>
        /// <returns>Отдает документы сгруппированные по концепциям, корпорациям в зависимости от типов концепций</returns>
        private IEnumerable<ICollection<ScheduledPaymentData>> DoGroupData(ICollection<ScheduledPaymentData> paymentsData, bool doNotGroupByConception)
        {
            var currentAccount = (Account) Entity;
            // The kind of the first item decides which payment types are kept for the whole
            // collection, so a mixed collection would filter out the other kind.
            var paymentTypes = paymentsData.First().Entity is AbstractScheduledPayment ? new[] { PaymentScheduleRecordType.Incoming, PaymentScheduleRecordType.Payment } : new[] { PaymentScheduleRecordType.IncomingDocument, PaymentScheduleRecordType.OutgoingDocument };
            // When conceptions are not grouped, Conception is removed from the key fields, so
            // payments that differ only in conception fall into one group.
            var paymentScheduleFields = Enum.GetValues(typeof(PaymentScheduleField)).Cast<PaymentScheduleField>().Where(field => !doNotGroupByConception || field != PaymentScheduleField.Conception).ToArray();
            var paymentsDataForGrouping = paymentsData.Where(payment => payment.Department.Equals(AssignedDepartment) && payment.PaymentType.In(paymentTypes)).ToArray();
            var groupsForResult = new List<IGrouping<PaymentAggregationKey, ScheduledPaymentData>>();
            if (paymentsData.First().Entity is AbstractScheduledPayment)
            {
                // A payment whose expense and write-off accounts are both this account falls into
                // one group. CreateDocumentInverseIfNeed gives the offsetting row.
                groupsForResult.AddRange(paymentsDataForGrouping.Where(payment => Equals(((AbstractScheduledPayment)payment.Entity).ExpenseAccount, currentAccount))
                                                                .GroupBy(payment => new PaymentAggregationKey(payment, paymentScheduleFields)));
                groupsForResult.AddRange(paymentsDataForGrouping.Where(payment => Equals(((AbstractScheduledPayment)payment.Entity).WriteoffAccount, currentAccount) && !Equals(((AbstractScheduledPayment)payment.Entity).ExpenseAccount, currentAccount))
                                                                .GroupBy(payment => new PaymentAggregationKey(payment, paymentScheduleFields)));
                groupsForResult.AddRange(paymentsDataForGrouping.Where(payment => ((AbstractScheduledPayment)payment.Entity).ExpenseAccount == null && ((AbstractScheduledPayment)payment.Entity).WriteoffAccount == null)
                                                                .GroupBy(payment => new PaymentAggregationKey(payment, paymentScheduleFields)));
            }
            else
            {
                groupsForResult.AddRange(paymentsDataForGrouping.GroupBy(payment => new PaymentAggregationKey(payment, paymentScheduleFields)));
            }
            return groupsForResult.Select(group => group.ToArray()).ToArray();
        }

        /// <summary>
        /// Метод для создания записей документов
        /// </summary>
        /// <param name="payment">Платеж</param>
        /// <param name="itemOutgoing">Запись для вывода</param>
        /// <param name="itemIncoming">Запись для приема</param>
        /// <param name="doNotGroupByConception"><c>true</c>, если не следует использовать концепцию документа в качестве критерия группировки</param>
        /// <returns>Запись для счета</returns>
        private AccountScheduleRecord CreateDocumentRecord(
            ScheduledPaymentData payment,
            AccountScheduleRecord itemOutgoing,
            AccountScheduleRecord itemIncoming,
            bool doNotGroupByConception)
        {
            Guid parentId;
            var currentAccount = (Account)Entity;
            var currentPayment = payment.Entity as AbstractScheduledPayment;

            if (currentPayment == null)
            {
                // Plain documents are shown only under the "no account" row. Outgoing documents go
                // under the second subgroup and all others under the first.
                if (currentAccount.Id.IsEmpty())
                {
                    parentId = payment.PaymentType == PaymentScheduleRecordType.OutgoingDocument ? itemIncoming.Id : itemOutgoing.Id;
                }
                else
                {
                    return null;
                }
            }
            else if (currentAccount.Equals(currentPayment.WriteoffAccount))
            {
                parentId = itemOutgoing.Id;
            }
            else if (currentAccount.Equals(currentPayment.ExpenseAccount))
            {
                parentId = itemIncoming.Id;
            }
            else if (currentAccount.Id.IsEmpty() && currentPayment.WriteoffAccount == null && currentPayment.ExpenseAccount == null)
            {
                parentId = payment.PaymentType == PaymentScheduleRecordType.Payment ? itemOutgoing.Id : itemIncoming.Id;
            }
            else
            {
                return null;
            }

            return new AccountScheduleRecord(parentId, payment, doNotGroupByConception);
        }

        /// <summary>
        /// Если расходный и приходный счет документа одинаковы, то создает документ
        /// записывающий этот документ в запись другого счета с инвертирующими суммами
        /// </summary>
        /// <param name="documentRecord">Данные по документу</param>
        /// <param name="itemOutgoing">Запись для вывода</param>
        /// <param name="itemIncoming">Запись для приема</param>
        /// <param name="doNotShowConception"><c>true</c>, если для записи следут игнорировать концепцию</param>
        /// <returns>Данные по документу инвертирующими суммами</returns>
        private AccountScheduleRecord CreateDocumentInverseIfNeed(
            AccountScheduleRecord documentRecord,
            AccountScheduleRecord itemOutgoing,
            AccountScheduleRecord itemIncoming,
            bool doNotShowConception)
        {
            var abstractPayment = documentRecord.Document.Entity as AbstractScheduledPayment;
            if (abstractPayment == null || abstractPayment.ExpenseAccount == null || abstractPayment.WriteoffAccount == null || !(Object.Equals(abstractPayment.ExpenseAccount, abstractPayment.WriteoffAccount)))
            {
                return null;
            }

            var parentId = documentRecord.ParentId == itemOutgoing.Id ? itemIncoming.Id : itemOutgoing.Id;
            var result = new AccountScheduleRecord(parentId, documentRecord.Document, doNotShowConception);

            // The copy carries the same days with negated sums, so the original and its inverse
            // add up to zero for the account.
            foreach (var pair in documentRecord.paymentsInfo.ToDictionary(pair => pair.Key, pair => -pair.Value))
            {
                result.paymentsInfo[pair.Key] = pair.Value;
            }

            result.accountingArrearsStartPeriod -= documentRecord.accountingArrearsStartPeriod;

            return result;
        }

        /// <summary>
        /// Рассчитывает скользящее итоги для информации платежей по счету
        /// </summary>
        private void CalculateAccountRunningTotals()
        {
            decimal tempSum = 0;

            // Days are summed in date order starting from dateFrom. For example, daily sums of
            // 100, -30 and 0 give running totals of 100, 70 and 70.
            var sortedData = paymentsInfo.OrderBy(pair => pair.Key).Where(pair => pair.Key >= dateFrom).ToArray();
            foreach (var pair in sortedData)
            {
                tempSum += pair.Value;
                paymentsInfoCumulative[pair.Key] = tempSum;
            }
        }

        /// <summary>
        /// Берет данные по платежам за этот день
        /// </summary>
        /// <param name="date">День за который берутся данные</param>
        /// <returns>Данные по платежам за этот день</returns>
        private decimal? GetPaymentForDate(DateTime date)
        {
            // Detail rows report the day's own sum and other rows report the running total. The
            // time part of the date is dropped so it matches the stored keys.
            return IsCashFlowLevel ? paymentsInfo.GetOrDefault(date.Date, null) : paymentsInfoCumulative.GetOrDefault(date.Date, null);
        }

        /// <summary>
        /// Прибавляет данные по платежам к платежам данного дня
        /// </summary>
        /// <param name="date">День за который данные по платежу</param>
        /// <param name="sum">Данные по платежу</param>
        private void AddPaymentByDate(DateTime date, decimal sum)
        {
            decimal existingSum;
            // Organisation rows keep their rolled-up figures directly in the cumulative map,
            // because they never run CalculateAccountRunningTotals.
            var dictionary = Type == AccountScheduleRecordType.CorporationItem ? paymentsInfoCumulative : paymentsInfo;
            dictionary.TryGetValue(date.Date, out existingSum);
            dictionary[date.Date] = existingSum + sum;
        }

        /// <summary>
        /// Этот метод записывает в paymentsInfo нули на каждый день периода по которым не было платежей
        /// </summary>
        private void CorrectPaymentsSum()
        {
            // Each day of the period gets a key, so the running totals carry forward across days
            // that have no payments.
            for (var currDate = dateFrom; currDate <= dateTo; currDate = currDate.AddDays(1))
            {
                AddPaymentByDate(currDate, 0);
            }

            CalculateAccountRunningTotals();
        }

        /// <summary>
        /// Добавляет платежи счетам из записей дочерних уровней
        /// </summary>
        /// <param name="childRecord">Запись дочернего уровня</param>
        public void AddMoneyInfoBy(AccountScheduleRecord childRecord)
        {
            foreach (var date in childRecord.GetPaymentDates())
            {
                // The child's running totals are added to this row day by day, so the parent shows
                // the total of its children.
                AddPaymentByDate(date, childRecord.GetPaymentForDate(date).GetValueOrDefault());
            }

            balance += childRecord.balance;
            accountingArrearsStartPeriod += childRecord.accountingArrearsStartPeriod;
        }

        /// <summary>
        /// Берет даты платежей
        /// </summary>
        /// <returns>Даты платежей</returns>
        public ICollection<DateTime> GetPaymentDates()
        {
            return IsBalanceLevel ? paymentsInfoCumulative.Keys : paymentsInfo.Keys;
        }

        /// <summary>
        /// Берет данные по платежам за дату
        /// </summary>
        /// <param name="date">День за который данные по платежам</param>
        /// <param name="withAccountingArrears">true если данные по платежам за дату должны быть получены с учетом начислений по документам до начала периода</param>
        /// <returns>Данные по платежам за дату</returns>
        public decimal? GetPaymentForDate(DateTime date, bool withAccountingArrears)
        {
            if (IsCashFlowLevel)
                return GetPaymentForDate(date);

            // Without arrears, a zero balance still adds zero here, because the private field is
            // used rather than the nullable property.
            var startBalance = withAccountingArrears ? CalculatedBalance ?? 0 : balance;
            var purePayment = GetPaymentForDate(date);
            return purePayment.HasValue ? startBalance + purePayment.Value : (decimal?)null;
        }
    }
}
