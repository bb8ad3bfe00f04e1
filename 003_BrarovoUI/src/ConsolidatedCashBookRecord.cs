using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Extensions;
using Brarovo.Data;

namespace Brarovo.UI
{
    /// <summary>
    /// Запись документа "Cумная кассовая книга" (обёртка над AccountRegisterRecord).
    /// </summary>
    public class ConsolidatedCashBookRecord
    {
        /// <summary>
        /// One entry per account; summary rows hold every account, while a regular row holds only
        /// its own.
        /// </summary>
        private readonly Dictionary<Account, AccountDetail> accountDetails = new Dictionary<Account, AccountDetail>();

        /// <summary>
        /// Initializes a new instance of the <see cref="ConsolidatedCashBookRecord"/> class.
        /// </summary>
        public ConsolidatedCashBookRecord()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConsolidatedCashBookRecord" /> class.
        /// </summary>
        /// <param name="account">Счёт, к которому относится запись.</param>
        /// <param name="record">Запись регистра, в обёртку которой инициализируется поведение.</param>
        public ConsolidatedCashBookRecord(Account account, AccountRegisterRecord record)
        {
            this.InnerAccountRegisterRecord = record;
            this.CounteragentName = record.SecondCounterAgent != null ? record.SecondCounterAgent.ToString() : string.Empty;
            this.Date = record.Date.GetValueOrFakeDefault();
            this.Description = record.Comment;
            this.Number = record.Number;
            this.TransactionTypeName = record.Type.LocalShortName;
            this.CashFlowCategoryName = record.CashFlowCategory != null ? record.CashFlowCategory.NameLocal : string.Empty;
            this.RecordType = RecType.Regular;

            decimal? debit = null;
            decimal? credit = null;
            // A positive or zero sum is shown as debit and a negative one as credit, always as a
            // magnitude. For example, -250 becomes credit 250, and 0 becomes debit 0.
            var sum = Math.Abs(record.Sum.GetValueOrFakeDefault());
            if (record.Sum.GetValueOrFakeDefault() >= 0)
            {
                debit = sum;
            }
            else
            {
                credit = sum;
            }

            this.AccountDetails[account] = new AccountDetail
                                            {
                                                Debit = debit,
                                                Credit = credit,
                                                Balance = record.Balance.GetValueOrFakeDefault(),
                                            };
        }

        /// <summary>
        /// Gets the inner account register record.
        /// </summary>
        public AccountRegisterRecord InnerAccountRegisterRecord { get; private set; }

        /// <summary>
        /// Gets or sets the name of the corresponding counteragent.
        /// </summary>
        /// <value>The name of the corresponding counteragent.</value>
        public string CounteragentName { get; set; }

        /// <summary>
        /// Gets or sets the date.
        /// </summary>
        /// <value>The date.</value>
        public DateTime Date { get; set; }

        /// <summary>
        /// Gets the nullable date. If it's <see cref="DateTime.MinValue"/> - null, date - otherwise.
        /// </summary>
        /// <value>The nullable date.</value>
        public DateTime? DisplayDate
        {
            get
            {
                // DateTime.MinValue means "no date", so the grid shows an empty cell. Summary rows
                // never set Date, so they always show empty.
                return this.Date == DateTime.MinValue
                    ? (DateTime?)null
                    : this.Date;
            }
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the number.
        /// </summary>
        /// <value>The number.</value>
        public string Number { get; set; }

        /// <summary>
        /// Gets or sets the transaction type name.
        /// </summary>
        /// <value>The name of the transaction type.</value>
        public string TransactionTypeName { get; set; }

        /// <summary>
        /// Gets or sets the name of the cash flow category.
        /// </summary>
        /// <value>The name of the cash flow category.</value>
        public string CashFlowCategoryName { get; set; }

        /// <summary>
        /// Gets the debit for record with one account. For multiple accounts - null.
        /// </summary>
        public decimal? SummaryDebit
        {
            get
            {
                decimal? result = null;
                // Only single-account rows (regular ones) show a debit. Summary rows span several
                // accounts and show nothing, but a summary row with exactly one account would also
                // show its debit, which is null.
                if (this.AccountDetails.Count == 1)
                {
                    result = this.AccountDetails.First().Value.Debit;
                }
                return result;
            }
        }

        /// <summary>
        /// Gets the credit for record with one account. For multiple accounts - null.
        /// </summary>
        public decimal? SummaryCredit
        {
            get
            {
                decimal? result = null;
                if (this.AccountDetails.Count == 1)
                {
                    result = this.AccountDetails.First().Value.Credit;
                }
                return result;
            }
        }

        /// <summary>
        /// Gets or sets the summary balance.
        /// </summary>
        public decimal? SummaryBalance { get; set; }

        /// <summary>
        /// Gets or sets the type of record.
        /// </summary>
        public RecType RecordType { get; set; }

        /// <summary>
        /// Gets the account details.
        /// </summary>
        public Dictionary<Account, AccountDetail> AccountDetails
        {
            get { return this.accountDetails; }
        }

        /// <summary>
        /// Типы записей.
        /// </summary>
        public enum RecType
        {
            /// <summary>
            /// Итоговая запись начального баланса.
            /// </summary>
            InitialSummary = 0,

            /// <summary>
            /// Регулярная запись.
            /// </summary>
            Regular = 1,

            /// <summary>
            /// Итоговая запись конечного баланса.
            /// </summary>
            FinalSummary = 2
        }

        /// <summary>
        /// Детали по каждому счету.
        /// </summary>
        public class AccountDetail
        {
            /// <summary>
            /// Gets or sets the debit.
            /// </summary>
            public decimal? Debit { get; set; }

            /// <summary>
            /// Gets or sets the credit.
            /// </summary>
            public decimal? Credit { get; set; }

            /// <summary>
            /// Gets or sets the balance.
            /// </summary>
            public decimal? Balance { get; set; }
        }
    }
}
