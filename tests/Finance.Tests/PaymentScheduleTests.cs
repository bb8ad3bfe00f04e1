using System;
using Brarovo.Data;
using Brarovo.UI.PaymentSchedule;
using Xunit;

namespace Finance.Tests
{
    /// <summary>
    /// A row of the payment schedule: payments of a day add up, days before today are collapsed
    /// into the missed sum, and a scheduled payment is placed on the outgoing or incoming side.
    /// </summary>
    public class PaymentScheduleTests
    {
        private static AbstractScheduledPayment Payment(ScheduledPaymentType type, string name, decimal sum, DateTime dueDate)
        {
            return new AbstractScheduledPayment(Guid.NewGuid()) { PaymentType = type, Name = name, Sum = sum, DueDate = dueDate };
        }

        [Fact]
        public void PastDaysAreCollapsedIntoTheMissedSum()
        {
            var rent = new ScheduledPaymentData(Payment(ScheduledPaymentType.SCHEDULED_OUTGOING_PAYMENT, "Rent", 100m, DateTime.Today));
            var fields = new[] { PaymentScheduleField.Name };
            var row = new PaymentScheduleRecord(rent, fields, rent.PaymentType);
            row.AddStartBalance(30m);
            row.AddPayment(DateTime.Today.AddDays(-2), 20m);
            row.AddPayment(DateTime.Today.AddDays(1), 40m);
            row.AddPayment(DateTime.Today.AddDays(1).AddHours(5), 2m);

            Assert.Equal("Rent", row.Name);
            Assert.Equal(PaymentScheduleRecordType.Payment, row.PaymentType);
            Assert.Equal(50m, row.Missed);
            Assert.Equal(42m, row.PaymentForDate(DateTime.Today.AddDays(1), true));
            Assert.Null(row.PaymentForDate(DateTime.Today.AddDays(-2), true));
            Assert.Equal(20m, row.PaymentForDate(DateTime.Today.AddDays(-2), false));
            Assert.Equal(92m, row.Total(true));
            Assert.Equal(62m, row.Total(false));
        }

        [Fact]
        public void AnIncomingPaymentGoesToTheIncomingSideAndASettledRowShowsNoMissedSum()
        {
            var incoming = new ScheduledPaymentData(Payment(ScheduledPaymentType.SCHEDULED_INCOMING_PAYMENT, "Catering", 70m, DateTime.Today));
            var row = new PaymentScheduleRecord(incoming, new PaymentScheduleField[0], incoming.PaymentType);
            row.AddStartBalance(50m);
            row.AddPayment(DateTime.Today.AddDays(-1), -50m);

            Assert.Equal(PaymentScheduleRecordType.Incoming, incoming.PaymentType);
            Assert.Null(row.Name);
            Assert.Null(row.Missed);
        }
    }
}
