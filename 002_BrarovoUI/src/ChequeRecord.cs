/*
 * Turns one cheque-journal entry into display-ready values. The entry is either an order payment
 * event, optionally with its payment transactions and VAT invoice data, or a cash pay-in/pay-out
 * event. Each constructor fills only the fields for its kind of event, so almost every property
 * first checks orderEvent for null and then falls back to cashEvent or to an empty, zero or
 * localized placeholder. When a transaction list is supplied, it wins over the event's summary
 * sums for the amount, payment type and card columns. ChequePaymentTransactionRecord narrows a
 * record to one transaction with a sum of its own. GetTransactionRecordsForEdit uses it to split a
 * cheque into per-transaction rows, each holding a deep clone of its transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.UI.Properties;
using Brarovo.Common.Extensions;
using Brarovo.Framework.Common.XmlSerialization;
using Brarovo.Common.Localization;
using Brarovo.Framework.Common;
using static Brarovo.UI.Properties.Resources;

namespace Brarovo.UI
{
    /// <summary>
    /// Holds a source event plus the session number and cash register it belongs to; these three
    /// values drive grouping through GroupString.
    /// </summary>
    public class ChequeRecord
    {
        /// <summary>
        /// Исходное событие
        /// </summary>
        private readonly BrarovoEvent sourceEvent;

        /// <summary>
        /// Событие заказа
        /// </summary>
        private readonly OrderPaymentEvent orderEvent;

        /// <summary>
        /// Событие операции пинаут\ аутаут
        /// </summary>
        private readonly PayInOutEvent cashEvent;

        /// <summary>
        /// Все транзакции созданные в заказе, нет, если операция - аутаут\ пинаут
        /// </summary>
        protected readonly IList<OrderPaymentTransaction> orderTransactions;

        /// <summary>
        /// Отображать ли для данного события галку "изменить у неизменяемых документов"
        /// В большинстве случаев так, кроме заказов, оплаченных кредиткой, подарочной картой или сразу закрытых системой
        /// </summary>
        private readonly bool canChangeUnmodifiable = true;

        /// <summary>
        /// Session number and cash register are passed in by the caller, not read from the event;
        /// both constructors store them unchanged.
        /// </summary>
        private readonly int sessionNum;
        private readonly string cashRegister;
        private readonly OrderVatInvoiceCustomerDto vatInvoiceDto;
        /// <summary>
        /// Read from the global configuration once, as each instance is created; when it is true,
        /// the department fields below keep their empty initial values.
        /// </summary>
        private readonly bool isRMS = VisualConfiguration.INSTANCE.IsRMS;

        private readonly string departmentName = "";
        private readonly string departmentId = "";

        /// <summary>
        /// Order constructor: cashEvent stays null, so every property that checks orderEvent first
        /// takes its order branch for records built here.
        /// </summary>
        public ChequeRecord(OrderPaymentEvent theEvent, int SessionNum, string cashRegister, IList<OrderPaymentTransaction> orderTransactions, OrderVatInvoiceCustomerDto vatInvoiceDto)
        {
            sourceEvent = theEvent;
            orderEvent = theEvent;
            sessionNum = SessionNum;
            this.cashRegister = cashRegister;
            this.orderTransactions = orderTransactions;
            this.vatInvoiceDto = vatInvoiceDto;
            // Outside RMS the event must carry a Department, because its name and id are read
            // without a null check.
            if (!isRMS)
            {
                departmentName = theEvent.Department.NameLocal;
                departmentId = theEvent.Department.DepartmentId;
            }
            // Clears the flag when any card, credit or prepay sum is non-zero, when the order is
            // stornoed, or when it has no fiscal cheque numbers. Example: 100 in cash with fiscal
            // numbers ["15"] keeps it true; adding SumCard 50 turns it false.
            if (decimal.Zero != theEvent.SumCard.GetValueOrFakeDefault() ||
                decimal.Zero != theEvent.SumCredit.GetValueOrFakeDefault() ||
                decimal.Zero != theEvent.SumPrepay.GetValueOrFakeDefault() ||
                theEvent.Storned.HasValue && theEvent.Storned.GetValueOrFakeDefault() ||
                theEvent.FiscalChequeNumbers.IsEmpty())
            {
                canChangeUnmodifiable = false;
            }
        }

        /// <summary>
        /// Pay-in/pay-out constructor: orderEvent, transactions and VAT data stay null, department
        /// fields stay empty, and canChangeUnmodifiable keeps its default of true.
        /// </summary>
        public ChequeRecord(PayInOutEvent Event, int SessionNum, string cashRegister)
        {
            sourceEvent = Event;
            cashEvent = Event;
            sessionNum = SessionNum;
            this.cashRegister = cashRegister;
        }

        /// <summary>
        /// Exposed to the subclass so that per-transaction records carry the same VAT invoice data
        /// as their parent.
        /// </summary>
        protected OrderVatInvoiceCustomerDto VatInvoiceDto
        {
            get { return vatInvoiceDto; }
        }

        /// <summary>
        /// Without VAT invoice data this is an empty string rather than null; the customer id below
        /// is null in that case.
        /// </summary>
        public string VatInvoiceNum
        {
            get { return vatInvoiceDto == null ? string.Empty : vatInvoiceDto.DocumentNumber; }
        }

        public Guid? VatInvoiceCustomerId
        {
            get { return vatInvoiceDto == null ? (Guid?) null : vatInvoiceDto.CustomerId; }
        }

        /// <summary>
        /// Исходное событие
        /// </summary>
        public BrarovoEvent SourceEvent
        {
            get { return sourceEvent; }
        }

        /// <summary>
        /// Событие заказа
        /// </summary>
        public OrderPaymentEvent SourceOrderEvent
        {
            get { return orderEvent; }
        }

        public CafeSessionProperties Session
        {
            // For a cash record this relies on cashEvent being set, since orderEvent is null
            // there.
            get { return orderEvent == null ? cashEvent.Session : orderEvent.Session; }
        }

        public DateTime SourceDate
        {
            get { return sourceEvent.Date; }
        }

        public int SourceSessionNum
        {
            get { return sessionNum; }
        }

        public string SourceCashRegister
        {
            get { return cashRegister; }
        }

        public DateTime SourceOpenTime
        {
            // For pay-in/pay-out the event date stands in for the open time; OpenDateTime differs
            // by preferring the event's ActualDate.
            get { return orderEvent == null ? cashEvent.Date : orderEvent.OpenTime.GetValueOrFakeDefault(); }
        }

        public string GroupString
        {
            get
            {
                // Records with the same date, session and register produce the same string, so
                // rows can be grouped by it; the layout comes from the ChequeRecordGroupString
                // resource.
                return String.Format(ChequeRecordGroupString, DateTimeUtils.FormatDate(SourceDate), sessionNum, cashRegister);
            }
        }

        public string FiscalChequeNumbersStr
        {
            get
            {
                // Cash records and orders without fiscal numbers give an empty string; otherwise
                // all numbers are joined with ", ".
                return orderEvent == null || orderEvent.FiscalChequeNumbers.IsEmpty() ? String.Empty : String.Join(", ", orderEvent.FiscalChequeNumbers);
            }
        }

        public int? FirstFiscalChequeNumber
        {
            get
            {
                // Only the first number is used. Example: ["0042", "43"] gives 42, and a first
                // entry that is not an integer gives null instead of an exception.
                if (orderEvent == null || orderEvent.FiscalChequeNumbers.IsEmpty()) return null;
                int number;
                if (!int.TryParse(orderEvent.FiscalChequeNumbers[0], out number)) return null;
                return number;
            }
        }

        public int OrderNum
        {
            get { return orderEvent == null ? 0 : orderEvent.OrderNum; }
        }

        public string OrderNumStr
        {
            get { return orderEvent == null ? string.Empty : orderEvent.OrderNum.ToString(); }
        }

        /// <summary>
        /// Дата и время, когда был открыт заказ
        /// </summary>
        public DateTime OpenDateTime
        {
            // ActualDate is used when the pay-in/pay-out event has one, with Date as the fallback.
            get { return orderEvent == null ? (cashEvent.ActualDate ?? cashEvent.Date) : orderEvent.OpenTime.GetValueOrFakeDefault(); }
        }

        /// <summary>
        /// Дата и время закрытия
        /// </summary>
        public string CloseTime
        {
            get
            {
                if (orderEvent == null) return String.Empty;
                // The close time is converted to local time and formatted with the culture's long
                // time pattern ("T"); cash records show an empty string.
                DateTime closeTime = orderEvent.CloseTime.GetValueOrFakeDefault();
                closeTime = closeTime.ToLocalTime();
                return closeTime.ToString("T");
            }
        }

        public string Table
        {
            // Null for both a cash record and a missing table number collapses to an empty string.
            get { return orderEvent?.TableNum ?? String.Empty; }
        }

        public string Waiter
        {
            get
            {
                if (orderEvent == null) return String.Empty;
                // Cash records get an empty waiter, while an order without a waiter shows the
                // localized "unknown" text.
                return orderEvent.Waiter == null ? ChequeRecordUnknown : orderEvent.Waiter.NameLocal;
            }
        }

        public string Cashier
        {
            get
            {
                // Both event kinds have a cashier, so unlike Waiter this column is filled for
                // pay-in/pay-out too.
                if (orderEvent == null)
                    return cashEvent.Cashier == null ? ChequeRecordUnknown : cashEvent.Cashier.NameLocal;
                return orderEvent.Cashier == null ? ChequeRecordUnknown : orderEvent.Cashier.NameLocal;
            }
        }

        /// <summary>
        /// Сумма по чеку
        /// </summary>
        public decimal FullSum
        {
            get
            {
                // Pay-in/pay-out records have no order sum and report zero; their amount is
                // exposed through Sum instead.
                if (orderEvent == null) return decimal.Zero;
                return orderEvent.OrderSum.GetValueOrFakeDefault();
            }
        }

        /// <summary>
        /// Сумма по чеку, без округления
        /// </summary>
        public decimal FullSumInt
        {
            get
            {
                if (orderEvent == null) return decimal.Zero;
                return orderEvent.OrderSum.GetValueOrFakeDefault();
            }
        }

        /// <summary>
        /// Скидка
        /// </summary>
        public decimal Discount
        {
            get
            {
                if (orderEvent == null || orderEvent.Discount == null)
                    return decimal.Zero;

                // A MultiDiscount reports the sum of its DiscountItem percents (5 and 10 give 15).
                // Any other discount reports its own Percent.
                var discount = orderEvent.Discount as MultiDiscount;
                return null == discount
                    ? orderEvent.Discount.Percent.GetValueOrFakeDefault()
                    : discount.Discounts.OfType<DiscountItem>().Sum(d => d.Percent.GetValueOrFakeDefault());
            }
        }

        /// <summary>
        /// Наценка
        /// </summary>
        public decimal Increase
        {
            get
            {
                if (orderEvent == null)
                    return decimal.Zero;

                // With a MultiDiscount, the increase is summed from its OrderIncrease entries and
                // orderEvent.Increase is not consulted; only without one is the separate Increase
                // object used.
                var discount = orderEvent.Discount as MultiDiscount;
                if (discount != null)
                {
                    return discount.Discounts.OfType<OrderIncrease>().Sum(d => d.Percent.GetValueOrFakeDefault());
                }

                return orderEvent.Increase == null ? decimal.Zero : orderEvent.Increase.Percent.GetValueOrFakeDefault();
            }
        }

        /// <summary>
        /// Сумма без округления, тоже что и SumInt
        /// </summary>
        public virtual decimal Sum
        {
            get
            {
                // A transaction list, even an empty one that sums to zero, takes precedence over
                // the event's after-discount sum. Cash records fall back to the pay-in/pay-out
                // sum.
                if (orderTransactions != null)
                    return this.orderTransactions.Sum(transaction => transaction.Sum.GetValueOrFakeDefault());

                return orderEvent != null
                    ? orderEvent.OrderSumAfterDiscount.GetValueOrFakeDefault()
                    : cashEvent == null ? decimal.Zero : cashEvent.Sum.GetValueOrFakeDefault();
            }
        }

        /// <summary>
        /// Сумма без округления, тоже что и Sum
        /// </summary>
        public decimal SumInt
        {
            // Delegates to the virtual Sum so that a single-transaction record reports its own
            // stored amount here as well.
            get { return this.Sum; }
        }

        /// <summary>
        /// Тип оплаты
        /// </summary>
        public string PaymentTypeGroup
        {
            get
            {
                // Transactions give sorted payment group names; without them the order event's
                // per-kind sums are turned into labels.
                if (orderTransactions != null)
                    return GetPaymentTypeNameFromTransaction();

                if (orderEvent != null)
                    return GetPaymentTypeNameFromEvent();

                return string.Empty;
            }
        }

        /// <summary>
        ///  Типы оплаты в чеке
        /// </summary>
        public string PayTypes
        {
            get
            {
                if (orderTransactions != null)
                {
                    StringBuilder sb = new StringBuilder();
                    // Each payment type name appears once, in the order first met. Example: Cash,
                    // Visa, Cash gives "Cash, Visa"; a transaction without a payment type shows
                    // "?".
                    var addedNames = new HashSet<string>();
                    foreach (OrderPaymentTransaction tr in orderTransactions)
                    {
                        string pt = tr.PaymentType != null ? tr.PaymentType.NameLocal : "?";
                        if (addedNames.Add(pt))
                        {
                            if (sb.Length > 0)
                                sb.Append(", ");
                            sb.Append(pt);
                        }
                    }
                    return sb.ToString();
                }

                // Without transactions, only a write-off payment type can fill this column.
                if (orderEvent != null && orderEvent.WriteoffPaymentType != null)
                    return orderEvent.WriteoffPaymentType.NameLocal;

                return string.Empty;
            }
        }

        public string WriteoffPaymentType
        {
            get
            {
                return orderEvent == null || orderEvent.WriteoffPaymentType == null ? "" : orderEvent.WriteoffPaymentType.NameLocal;
            }           
        }

        public string CreditUser
        {
            get
            {
                // Only credit transactions count. Their destination analytics are cast to
                // AccountingTransactionAnalytics to reach the counteragent, and blank names are
                // dropped before joining with " ,".
                var users = this.orderTransactions == null
                    ? new List<string>()
                    : this.orderTransactions.Where(tr => tr is CreditOrderTransaction)
                        .Select(tr => ((AccountingTransactionAnalytics)tr.To).Counteragent != null ? ((AccountingTransactionAnalytics)tr.To).Counteragent.NameLocal : string.Empty)
                        .Where(user => !string.IsNullOrEmpty(user));
                return string.Join(" ,", users.ToArray());
            }
        }

        public string CardNumber
        {
            get
            {
                // Unlike Card, this takes every card transaction regardless of payment type, and
                // it does not drop empty numbers.
                var users = this.orderTransactions == null
                    ? new List<string>()
                    : this.orderTransactions.Where(tr => tr is CardOrderTransaction)
                        .Select(tr => (tr as CardOrderTransaction).CardNumber);
                return string.Join(" ,", users.ToArray());
            }
        }

        public string WriteoffUser
        {
            get
            {
                // Without a write-off user, or for cash records, the localized ChequeRecordRemain
                // text is shown instead of an empty string.
                return orderEvent == null || orderEvent.WriteoffUser == null
                           ? ChequeRecordRemain
                           : orderEvent.WriteoffUser.NameLocal;
            }
        }

        public string PrechequeTime
        {
            get {
                // Formatted with the short time pattern; an order with no precheque time still
                // produces a string from GetValueOrFakeDefault.
                return orderEvent != null ? orderEvent.PrechequeTime.GetValueOrFakeDefault().ToString("t") : string.Empty;
            }
        }

        public string OpType
        {
            get {
                // For cash records the sign of the sum chooses the label: a negative sum is a
                // pay-out, while zero or positive is a pay-in. Orders are always labelled as a
                // sale.
                return (orderEvent == null) ?
                    ((cashEvent.Sum.GetValueOrFakeDefault() < 0) ? ChequeRecordPayOut : ChequeRecordPayIn) :
                    ChequeRecordSale;
            }
        }

        public string Card
        {
            get
            {
                // Only card transactions that have a payment type contribute numbers; if none do,
                // the column falls back to the guest card and then to the authorising user.
                if (orderTransactions != null)
                {
                    var sb = new StringBuilder();
                    foreach (OrderPaymentTransaction transaction in orderTransactions)
                    {
                        if ((transaction is CardOrderTransaction) && (transaction.PaymentType != null))
                        {
                            if (sb.Length > 0)
                                sb.Append(", ");
                            sb.Append((transaction as CardOrderTransaction).CardNumber);
                        }
                    }
                    if (sb.Length > 0)
                        return sb.ToString();
                }

                return !String.IsNullOrEmpty(GuestCard) ? GuestCard : AuthUser;
            }
        }

        public string GuestCard
        {
            get
            {
                return orderEvent == null || orderEvent.Discount == null ? "" : orderEvent.Discount.GuestCard;
            }
        }

        public string CardUser
        {
            get
            {
                // Each level (event, discount, discount card) may be null, and any null gives an
                // empty name.
                return orderEvent == null || orderEvent.Discount == null || orderEvent.Discount.DiscountCard == null
                           ? string.Empty
                           : orderEvent.Discount.DiscountCard.NameLocal;
            }
        }

        public string AuthUser
        {
            get
            {
                // The order's authorising user is checked before the cash event's; at most one of
                // the two events is set.
                if (orderEvent != null && orderEvent.Auth != null && orderEvent.Auth.User != null)
                    return orderEvent.Auth.User.NameLocal;

                if (cashEvent != null && cashEvent.Auth != null && cashEvent.Auth.User != null)
                    return cashEvent.Auth.User.NameLocal;

                return string.Empty;
            }
        }

        /// <summary>
        /// Банкет(да\нет)
        /// </summary>
        public string Banquet
        {
            get
            {
                if (orderEvent != null)
                {
                    // Cash records leave the banquet column empty rather than answering no.
                    return orderEvent.IsBanquet ? ChequeRecordYes : ChequeRecordNo;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Количество гостей
        /// </summary>
        public string NumGuests
        {
            get { return orderEvent != null ? orderEvent.NumGuests.ToString() : string.Empty; }
        }
        public int NumGuestsInt
        {
            get { return orderEvent != null ? orderEvent.NumGuests : 0; }
        }

        /// <summary>
        /// Название проблемы
        /// </summary>
        public string ProblemName
        {
            get
            {
                if (orderEvent == null)
                    return "";

                // A problem type of NONE falls back to the free-text operation name, as does a
                // null type; a missing name becomes an empty string.
                if (orderEvent.ProblemType != null)
                    return orderEvent.ProblemType != ProblemOpType.NONE ? orderEvent.ProblemType.GetLocalName() : orderEvent.ProblemOpName ?? "";

                return orderEvent.ProblemOpName ?? "";
            }
        }

        /// <summary>
        /// Приоритет проблемы
        /// </summary>
        public int ProblemPriority
        {
            get { return orderEvent != null ? orderEvent.ProblemPriority : 0; }
        }

        /// <summary>
        /// Тип карты, которой была оплачен чек
        /// </summary>
        public string CardType
        {
            get
            {
                // Once transactions exist, the result comes only from card transactions and can be
                // empty; NonCashPaymentType is read only when no transaction list was given.
                if (orderTransactions != null)
                {
                    // Если в чеке несколько банковских тразнакций, перечисляем их через запятую:
                    var sb = new StringBuilder();
                    foreach (OrderPaymentTransaction transaction in orderTransactions)
                    {
                        if ((transaction is CardOrderTransaction) && (transaction.PaymentType != null))
                        {
                            if (sb.Length > 0)
                                sb.Append(", ");
                            sb.Append((transaction as CardOrderTransaction).CardTypeName);
                        }
                    }
                    return sb.ToString();
                }

                return orderEvent == null || orderEvent.NonCashPaymentType == null
                           ? string.Empty
                           : orderEvent.NonCashPaymentType.NameLocal;
            }
        }

        public bool CanChangeUnmodifiable
        {
            get { return canChangeUnmodifiable; }
        }
        /// <summary>
        /// Cash, card and credit sums come straight from the order event and are zero for cash
        /// records; they are not recomputed from transactions.
        /// </summary>
        public decimal SumCash
        {
            get { return orderEvent == null ? decimal.Zero : orderEvent.SumCash.GetValueOrFakeDefault(); }
        }
        public decimal SumCard
        {
            get { return orderEvent == null ? decimal.Zero : orderEvent.SumCard.GetValueOrFakeDefault(); }
        }
        public decimal SumCredit
        {
            get { return orderEvent == null ? decimal.Zero : orderEvent.SumCredit.GetValueOrFakeDefault(); }
        }

        public string IsStorned
        {
            get
            {
                // Cash records give an empty string, so they can be told apart from orders that
                // were not stornoed.
                return orderEvent != null
                           ? (orderEvent.Storned.GetValueOrFakeDefault() ? ChequeRecordYes : ChequeRecordNo)
                           : String.Empty;
            }
        }

        public string DepartmentName
        {
            get
            {
                return departmentName;
            }
        }

        public string DepartmentId
        {
            get { return departmentId; }
        }

        public string PriceCategory
        {
            get
            {
                return (orderEvent != null && orderEvent.PriceCategory != null) ?
                    orderEvent.PriceCategory.NameLocal : "";
            }
        }

        /// <summary>
        /// Collects one label per transaction into a set, so duplicates collapse, then sorts and
        /// joins them. A closed prepayment gets the prepayment label, followed by its group when it
        /// has a payment type.
        /// </summary>
        private string GetPaymentTypeNameFromTransaction()
        {
            var paymentTypeNames = new HashSet<string>();
            foreach (var tr in orderTransactions)
            {
                // Получаем имя группы платежа для транзакции, если она есть.
                // Для предоплат может не быть группы, но для закрытых дополнять предоплаты будет.
                string paymentGroupName = GetPaymentGroupName(tr);
                if (tr.Type == TransactionType.PREPAY_CLOSED)
                {
                    if (tr.PaymentType != null)
                        paymentTypeNames.Add(ChequeRecordPrepayment + " " + paymentGroupName);
                    else
                        paymentTypeNames.Add(ChequeRecordPrepayment);
                }
                else
                {
                    // A transaction without a payment type adds an empty string here, because
                    // GetPaymentGroupName returns empty for it.
                    paymentTypeNames.Add(paymentGroupName);
                }
            }
            return paymentTypeNames.OrderBy(s => s).JoinWithComma();
        }

        /// <summary>
        /// Labels are appended in a fixed order: credit, card, cash, prepayment, on the house. The
        /// first label uses the plain resource, and later ones use the variant suffixed 1 meant to
        /// follow an earlier label. Example: card and cash give ChequeRecordCreditCard then
        /// ChequeRecordCash1.
        /// </summary>
        private string GetPaymentTypeNameFromEvent()
        {
            var str = string.Empty;
            if (this.orderEvent.SumCredit.GetValueOrFakeDefault() > decimal.Zero)
                str = ChequeRecordOnCredit;
            if (this.orderEvent.SumCard.GetValueOrFakeDefault() > decimal.Zero)
                str += str.Length > 0 ? ChequeRecordCreditCard1 : ChequeRecordCreditCard;
            if (this.orderEvent.SumCash.GetValueOrFakeDefault() > decimal.Zero)
                str += str.Length > 0 ? ChequeRecordCash1 : ChequeRecordCash;
            if (this.orderEvent.SumPrepay.GetValueOrFakeDefault() > decimal.Zero)
                str += str.Length > 0 ? ChequeRecordPrepayment1 : ChequeRecordPrepayment;
            if (this.orderEvent.WriteoffReason != null)
                str += str.Length > 0 ? ChequeRecordOnTheHouse1 : ChequeRecordOnTheHouse;

            return str;
        }

        protected string GetPaymentGroupName(OrderPaymentTransaction tr)
        {
            if (tr.PaymentType == null)
                return string.Empty;

            // The cash group uses the same resource as the event-based label, so both paths show
            // cash the same way; other groups use their localized enum name.
            return (tr.PaymentType.PaymentGroup == PaymentGroup.CASH)
                ? ChequeRecordCash
                : tr.PaymentType.PaymentGroup.GetLocalName();
        }

        /// <summary>
        /// заполнение записей для режима редактирования проведенных транзакций
        /// </summary>
        public virtual IList<ChequePaymentTransactionRecord> GetTransactionRecordsForEdit()
        {
            // One row per transaction, each holding a deep clone so edits do not touch the list
            // owned by this record. Each row's sum is taken from its transaction. Cash records and
            // orders without transactions give an empty list.
            var ret = new List<ChequePaymentTransactionRecord>();
            if (this.orderTransactions != null)
                ret.AddRange(orderTransactions.Select(ot => new ChequePaymentTransactionRecord(
                    this.SourceOrderEvent,
                    this.SourceSessionNum,
                    this.SourceCashRegister,
                    ot.DeepClone(),
                    ot.Sum.GetValueOrFakeDefault(),
                    VatInvoiceDto
                    )));

            return ret;
        }
    }

    /// <summary>
    /// A cheque row limited to one payment transaction; the base class receives a one-element list,
    /// so every transaction-based property reflects only that transaction.
    /// </summary>
    public class ChequePaymentTransactionRecord : ChequeRecord
    {
        public ChequePaymentTransactionRecord(OrderPaymentEvent theEvent, int sessionNum, string cashRegister, OrderPaymentTransaction orderTransaction, decimal sum, OrderVatInvoiceCustomerDto vatInvoiceDto)
            : base(theEvent, sessionNum, cashRegister, new List<OrderPaymentTransaction> { orderTransaction }, vatInvoiceDto)
        {
            // The stored sum is independent of the transaction's own Sum, and the Sum override
            // below returns it.
            this.sum = sum;
        }

        readonly decimal sum;
        public override decimal Sum
        {
            get { return sum; }
        }

        public override IList<ChequePaymentTransactionRecord> GetTransactionRecordsForEdit()
        {
            var pt = this.PaymentTransaction;
            // Builds a fresh row from another deep clone, taking the sum from the transaction
            // rather than from the stored sum.
            var ret = new List<ChequePaymentTransactionRecord> { 
                new ChequePaymentTransactionRecord(this.SourceOrderEvent, this.SourceSessionNum, this.SourceCashRegister, pt.DeepClone(), pt.Sum.GetValueOrFakeDefault(), VatInvoiceDto)
            };
            return ret;
        }


        public OrderPaymentTransaction PaymentTransaction
        {
            // Single requires exactly one transaction, which the constructor supplies by wrapping
            // it in a new list.
            get { return this.orderTransactions.Single(); }
        }

        public string Comment
        {
            // Reads the comment of the single wrapped transaction.
            get { return PaymentTransaction.Comment; }
        }

    }
}
