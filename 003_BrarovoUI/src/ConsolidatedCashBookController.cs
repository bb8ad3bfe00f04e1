/*
 * Builds the rows of the consolidated cash book and hands them to the view. OnRefresh asks the
 * accounting service for one record list per account over the date interval. It flattens those
 * lists into rows: an initial-balance row first, then every register record of each account in the
 * order the lists arrive, then a final-balance row. A last pass walks the rows in that order and
 * fills each row's summary balance. The two IsOpen predicates decide from a row's type and inner
 * register record whether its transaction or document can be opened.
 */
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Properties;

namespace Brarovo.UI
{
    /// <summary>
    /// Контроллер сводной кассовой книги.
    /// </summary>
    public class ConsolidatedCashBookController : IConsolidatedCashBookController
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConsolidatedCashBookController"/> class.
        /// </summary>
        /// <param name="view">Представление.</param>
        public ConsolidatedCashBookController(IConsolidatedCashBookView view)
        {
            // OnRefresh calls SetData on this view, so it must be set before any refresh.
            this.View = view;
        }

        /// <summary>
        /// Gets or sets the view.
        /// </summary>
        /// <value>Представление сводной кассовой книги.</value>
        public IConsolidatedCashBookView View { get; set; }

        /// <summary>
        /// Обновить.
        /// </summary>
        /// <param name="accounts">Счета.</param>
        /// <param name="dateInterval">Временной интервал.</param>
        /// <param name="departments">Подразделения - подразделения, в которых находятся счета, чьи данные мы обновляем сейчас.</param>
        /// <param name="conceptions">Концепции - концепции, в которых находятся счета, чьи данные мы обновляем сейчас.</param>
        public void OnRefresh(ICollection<Account> accounts, DateInterval dateInterval, IEnumerable<DepartmentEntity> departments, IEnumerable<Conception> conceptions)
        {
            // A failed service call yields an empty list, so the view still gets the initial and
            // final rows, each with a summary balance of 0.
            var recordLists = this.GetAccountRecordLists(accounts, dateInterval, departments, conceptions);
            this.View.SetData(this.ConvertToDataSource(recordLists), accounts);
        }

        /// <summary>
        /// Можно ли открыть транзакцию записи.
        /// </summary>
        /// <param name="record">Запись.</param>
        /// <returns>true, если запись регулярная и содержит запись регистра.</returns>
        public bool IsOpenTransactionEnabled(ConsolidatedCashBookRecord record)
        {
            // Summary rows are built without an inner register record, so this is false for them
            // as well as by their type.
            return record.RecordType == ConsolidatedCashBookRecord.RecType.Regular && record.InnerAccountRegisterRecord != null;
        }

        /// <summary>
        /// Можно ли открыть документ записи.
        /// </summary>
        /// <param name="record">Запись.</param>
        /// <returns>true, если запись регулярная и ссылается на документ.</returns>
        public bool IsOpenDocumentEnabled(ConsolidatedCashBookRecord record)
        {
            if (record.RecordType == ConsolidatedCashBookRecord.RecType.Regular && record.InnerAccountRegisterRecord != null)
            {
                // Past the type and null checks, only a record that references a document by id
                // enables opening it.
                return record.InnerAccountRegisterRecord.DocumentId.HasValue;
            }
            return false;
        }

        private IList<AccountRecordList> GetAccountRecordLists(IEnumerable<Account> accounts, DateInterval dateInterval, IEnumerable<DepartmentEntity> departments, IEnumerable<Conception> conceptions)
        {
            // Returned unchanged when the call fails.
            IList<AccountRecordList> result = new List<AccountRecordList>(0);
            // Both bounds are cut to the date part, and a missing bound becomes default(DateTime),
            // i.e. DateTime.MinValue. A null department filter is passed on as null, while
            // accounts and conceptions are copied into sets, which drops duplicates.
            var service = ServiceClientFactory.AccountingService.GetRegisterRecordLists(
                new HashSet<Account>(accounts),
                dateInterval.From.GetValueOrDefault().Date,
                dateInterval.To.GetValueOrDefault().Date,
                departments != null ? new HashSet<DepartmentEntity>(departments) : null,
                new HashSet<Conception>(conceptions));
            // Only when Call reports success is its Value used as the result.
            var call = new AsyncCallHelper<List<AccountRecordList>>();
            if (call.Call(service))
            {
                result = call.Value;
            }
            return result;
        }

        private IList<ConsolidatedCashBookRecord> ConvertToDataSource(ICollection<AccountRecordList> recordLists)
        {
            var dataSource = new List<ConsolidatedCashBookRecord>();
            // Kept in a local because the final row reads each account's start balance from it
            // when that account has no records.
            var initialBalancesRecord = this.CreateInitialBalancesRecord(recordLists);
            dataSource.Add(initialBalancesRecord);
            foreach (var recordList in recordLists)
            {
                // Each register record becomes a regular row tied to the account of its list.
                dataSource.AddRange(recordList.Records.Select(r => new ConsolidatedCashBookRecord(recordList.Account, r)));
            }
            dataSource.Add(this.CreateFinalBalancesRecord(recordLists, initialBalancesRecord));
            // Must run after every row is added, because each summary depends on the rows before
            // it.
            this.CalculateSummaryBalances(dataSource);
            return dataSource;
        }

        private ConsolidatedCashBookRecord CreateInitialBalancesRecord(IEnumerable<AccountRecordList> recordLists)
        {
            var record = new ConsolidatedCashBookRecord
            {
                Description = Resources.ConsolidatedCashBookInitialBalance,
                RecordType = ConsolidatedCashBookRecord.RecType.InitialSummary,
            };
            foreach (var recordList in recordLists)
            {
                var accountDetail = new ConsolidatedCashBookRecord.AccountDetail
                {
                    Balance = recordList.StartBalance,
                };
                // The indexer overwrites, so if two lists share an account the later start balance
                // wins.
                record.AccountDetails[recordList.Account] = accountDetail;
            }
            return record;
        }

        private ConsolidatedCashBookRecord CreateFinalBalancesRecord(IEnumerable<AccountRecordList> recordLists, ConsolidatedCashBookRecord initialBalancesRecord)
        {
            var record = new ConsolidatedCashBookRecord
            {
                Description = Resources.ConsolidatedCashBookFinalBalance,
                RecordType = ConsolidatedCashBookRecord.RecType.FinalSummary,
            };
            foreach (var recordList in recordLists)
            {
                record.AccountDetails[recordList.Account] = new ConsolidatedCashBookRecord.AccountDetail
                {
                    Balance = recordList.Records.IsEmpty()
                        ? initialBalancesRecord.AccountDetails[recordList.Account].Balance
                        : recordList.Records.Last().Balance.GetValueOrFakeDefault()
                };
            }
            return record;
        }

        private void CalculateSummaryBalances(IEnumerable<ConsolidatedCashBookRecord> records)
        {
            // Carries the last known balance of each account from row to row.
            var accountBalances = new Dictionary<Account, decimal>();
            foreach (var record in records)
            {
                foreach (var accountDetail in record.AccountDetails)
                {
                    // A detail with a null balance leaves that account's previous value in place.
                    if (accountDetail.Value.Balance.HasValue)
                    {
                        accountBalances[accountDetail.Key] = accountDetail.Value.Balance.Value;
                    }
                }
                // Example: the initial row has A=100 and B=50, so its sum is 150; a row for A with
                // balance 130 gives 180; the final row with A=130 and B=50 gives 180. An empty
                // dictionary sums to 0.
                record.SummaryBalance = accountBalances.Sum(b => b.Value);
            }
        }
    }
}
