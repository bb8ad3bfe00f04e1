/*
 * Builds the payment schedule rows for a date range. The constructor loads scheduled payments and
 * document payments once. RefreshDataSource then groups each source by the chosen aggregation
 * fields into PaymentScheduleRecord rows, with one pass per record type. Amounts dated before
 * DateFrom go into a row's start balance, later ones are summed per day, and every type except
 * Incoming is negated. The collapse flag, possible only when the range contains today, decides
 * whether earlier amounts are loaded into rows and counted in totals.
 */
namespace Brarovo.UI.PaymentSchedule
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Brarovo.Data;
    using Brarovo.Framework.Common;
    using Brarovo.UI.Properties;

    using DateTimeExtentions = Brarovo.Common.DateTimeExtentions;

    internal class PaymentScheduleModel
    {
        public PaymentScheduleModel(
            DateTime dateFrom, DateTime dateTo, ICollection<DepartmentEntity> departments, ICollection<Conception> conceptions, PaymentScheduleField[] aggregationFields)
        {
            // Truncating to midnight makes the comparisons whole-day: a payment at 15:00 on
            // DateFrom still satisfies Date >= DateFrom.
            DateFrom = dateFrom.Date;
            DateTo = dateTo.Date;
            AggregationFields = aggregationFields;
            ContainsToday = PaymentScheduleHelper.ContainsToday(DateFrom, DateTo);
            collapseMissed = ContainsToday;
            // A null result from a loader becomes an empty list, so grouping never has to handle
            // null.
            scheduledPayments = PaymentScheduleHelper.LoadPayments(dateFrom, DateTo, departments, conceptions, false) ??
                                new List<ScheduledPaymentData>();
            documentPayments = PaymentScheduleHelper.LoadDocuments(dateFrom, DateTo, departments, conceptions, false) ??
                               new List<ScheduledPaymentData>();
        }

        public string Caption
        {
            get
            {
                // A full calendar month gets a month-and-year caption; any other range shows its
                // two short dates.
                return IsOneMonthMode
                           ? string.Format(Resources.PaymentScheduleModelCaptionOneMonth, DateFrom.ToString("MMMM yyyy"))
                           : string.Format(
                               Resources.PaymentScheduleModelCaption, DateFrom.ToString("d"), DateTo.ToString("d"));
            }
        }

        public string MissedCaption
        {
            get
            {
                // The missed span runs from the helper's load-from date to yesterday, which
                // matches Missed summing only the days before today.
                return string.Format(
                    Resources.PaymentScheduleMissedCaption, PaymentScheduleHelper.GetLoadFromDate(DateFrom, DateTo, false), 
                    DateTime.Today.AddDays(-1));
            }
        }

        /// <summary>
        ///  t.е. от начала месяца до конца месяца
        /// </summary>
        public bool IsOneMonthMode
        {
            get
            {
                // Both ends are checked against the month of DateFrom, so 1 Feb to 31 Mar is not
                // one-month mode.
                return DateFrom == DateTimeExtentions.MonthBegin(DateFrom).Date &&
                       DateTo == DateTimeExtentions.MonthEnd(DateFrom).Date;
            }
        }

        public DateTime DateFrom { get; private set; }
        public DateTime DateTo { get; private set; }
        /// <summary>
        /// When collapsed, the period starts at the setup's period start date, or at
        /// default(DateTime) if none is set.
        /// </summary>
        public DateTime PeriodDateFrom { get { return collapseMissed ? CafeSetup.INSTANCE.PeriodStartDate.GetValueOrDefault() : DateFrom; } }

        private readonly IEnumerable<ScheduledPaymentData> scheduledPayments;
        private readonly IEnumerable<ScheduledPaymentData> documentPayments;

        /// <summary>
        /// Grouping and Total read this field directly. It starts equal to ContainsToday and the
        /// setter keeps it false whenever ContainsToday is false.
        /// </summary>
        private bool collapseMissed;
        public bool CollapseMissed
        {
            get { return ContainsToday && collapseMissed; }
            set
            {
                // Asking for true on a range without today leaves the field false. The event fires
                // only on a real change.
                var newValue = ContainsToday && value;
                if (collapseMissed == newValue) return;
                collapseMissed = newValue;
                if (CollapseMissedChanged != null)
                {
                    CollapseMissedChanged(this, new EventArgs<bool>(collapseMissed));
                }
            }
        }

        public event EventHandler<EventArgs<bool>> CollapseMissedChanged;

        public bool ContainsToday { get; private set; }

        public decimal Total
        {
            get
            {
                // Sums the rows from the last RefreshDataSource; before the first call the list is
                // empty, so the total is 0.
                return dataSource.Sum(record => record.Total(collapseMissed));
            }
        }

        public PaymentScheduleField[] AggregationFields { get; set; }

        private IList<PaymentScheduleRecord> dataSource = new List<PaymentScheduleRecord>();

        public IList<PaymentScheduleRecord> RefreshDataSource()
        {
            // Each call builds a fresh list, so call it again after changing CollapseMissed or
            // AggregationFields. Row order is Payment, Incoming, IncomingDocument, then
            // OutgoingDocument.
            dataSource = new List<PaymentScheduleRecord>();
            dataSource.AddRange(DoGroupPayments(scheduledPayments, PaymentScheduleRecordType.Payment));
            dataSource.AddRange(DoGroupPayments(scheduledPayments, PaymentScheduleRecordType.Incoming));
            dataSource.AddRange(DoGroupPayments(documentPayments, PaymentScheduleRecordType.IncomingDocument));
            dataSource.AddRange(DoGroupPayments(documentPayments, PaymentScheduleRecordType.OutgoingDocument));

            return dataSource;
        }

        private IEnumerable<PaymentScheduleRecord> DoGroupPayments
            (IEnumerable<ScheduledPaymentData> payments, PaymentScheduleRecordType paymentType)
        {
            var result = new List<PaymentScheduleRecord>();
            // Without collapsing, payments before DateFrom are dropped here, so start balances
            // stay zero.
            var targetPayments =
                payments.Where(
                    payment => paymentType == payment.PaymentType && (collapseMissed || payment.Date >= DateFrom));


            foreach (var group in targetPayments.GroupBy(payment => new PaymentAggregationKey(payment, AggregationFields))) {
                // The row copies its identifying fields from the group's first payment; fields
                // left out of the aggregation stay null.
                var record = new PaymentScheduleRecord(group.First(), AggregationFields, paymentType);

                foreach (var item in @group) {
                    // After filtering, item.PaymentType equals paymentType. Payment and both
                    // document types become negative, for example a Payment of 100 adds -100,
                    // while Incoming stays positive.
                    var sum = ObjectExtensions.In(item.PaymentType,
                        PaymentScheduleRecordType.IncomingDocument,
                        PaymentScheduleRecordType.Payment,
                        PaymentScheduleRecordType.OutgoingDocument)
                        ? -item.Sum
                        : item.Sum;

                    // Only reached for collapsed models, because otherwise earlier payments were
                    // filtered out.
                    if (item.Date < DateFrom) {
                        record.AddStartBalance(sum);
                    } else {
                        record.AddPayment(item.Date, sum);
                    }
                }

                result.Add(record);
            }

            return result;
        }
    }

    /// <summary>
    /// One schedule row: a start balance plus sums keyed by calendar day.
    /// </summary>
    internal class PaymentScheduleRecord : IPaymentScheduleAggregatable {
        private decimal startBalance;

        public PaymentScheduleRecord(ScheduledPaymentData payment, PaymentScheduleField[] fields, PaymentScheduleRecordType paymentType) {
            Counteragent = fields.Contains(PaymentScheduleField.Counteragent) ? payment.Counteragent : null;
            Name = fields.Contains(PaymentScheduleField.Name) ? payment.Name : null;
            Department = fields.Contains(PaymentScheduleField.Department) ? payment.Department : null;
            Conception = fields.Contains(PaymentScheduleField.Conception) ? payment.Conception : null;
            PaymentType = paymentType;
        }

        private readonly IDictionary<DateTime, decimal> payments = new Dictionary<DateTime, decimal>();

        public PaymentScheduleRecordType PaymentType { get; private set; }

        public DepartmentEntity Department { get; private set; }

        public Conception Conception { get; private set; }

        public User Counteragent { get; private set; }

        public string Name { get; private set; }

        public decimal? Missed
        {
            get
            {
                // Adds the start balance to every day before today. For example, a start of -50,
                // -20 yesterday and -10 today give -70; the result then passes through
                // NullIfDefault.
                return (startBalance + payments.Where(pair => pair.Key < DateTime.Today).Select(pair => pair.Value).Sum()).NullIfDefault();
            }
        }

        public void AddPayment(DateTime date, decimal sum)
        {
            decimal currentValue;
            // If the day has no entry yet, TryGetValue leaves 0, so the first sum starts the day.
            // Times collapse to one day: -30 at 09:00 and -20 at 15:00 store -50.
            payments.TryGetValue(date.Date, out currentValue);
            payments[date.Date] = currentValue + sum;
        }

        public void AddStartBalance(decimal sum)
        {
            startBalance += sum;
        }

        public decimal? PaymentForDate(DateTime date, bool collapseMissed)
        {
            // When collapsed, past days return null because Missed already covers their amounts.
            if (collapseMissed && date < DateTime.Today)
            {
                return null;
            }

            // A day with no entry gives the null default.
            return payments.GetOrDefault(date.Date, default(decimal?));
        }

        public decimal Total(bool collapseMissed)
        {
            // The start balance counts only when collapsed; all day sums always count. For
            // example, a start of -50 with days of -20 and +30 gives -40.
            return (collapseMissed ? startBalance : 0m) + payments.Values.Sum();
        }
    }
}
