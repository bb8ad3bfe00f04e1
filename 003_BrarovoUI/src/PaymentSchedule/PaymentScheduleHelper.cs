/*
 * Loads the scheduled payments and unpaid invoice documents for a payment schedule and turns both
 * into ScheduledPaymentData rows. Each loader first moves its start date through GetLoadFromDate,
 * then queries ScheduledPaymentsRepository by date range and departments, and keeps only items
 * whose conception is in the given set. A null repository result is passed back as null. Two small
 * helpers format column captions and test whether today lies in a range.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common;
using Brarovo.Data;

namespace Brarovo.UI.PaymentSchedule
{
    internal static class PaymentScheduleHelper
    {
        public static String GetColumnCaption(DateTime date, Boolean oneMonthMode)
        {
            if (!oneMonthMode)
                return date.ToShortDateString();

            // In one-month mode the caption is the day of the month and the short weekday name,
            // for example "5, Mon" under an English culture.
            return date.ToString("d, ddd");
        }
        public static Boolean ContainsToday(DateTime dateFrom, DateTime dateTo)
        {
            // Only the date parts are compared, and both ends are inclusive.
            return DateTime.Today >= dateFrom.Date && DateTime.Today <= dateTo.Date;
        }
        public static DateTime GetLoadFromDate(DateTime dateFrom, DateTime dateTo, Boolean ignoreToday = true)
        {
            // The range is kept as is only when ignoreToday is false and today lies outside it.
            // Otherwise the start moves back to the earlier of the configured period start and
            // dateFrom. A missing period start becomes default(DateTime).
            if (ignoreToday == false && ContainsToday(dateFrom, dateTo) == false)
                return dateFrom;

            return DateTimeUtils.Min(CafeSetup.INSTANCE.PeriodStartDate.GetValueOrDefault(), dateFrom);
        }
        public static ICollection<ScheduledPaymentData> LoadPayments(DateTime dateFrom, DateTime dateTo, ICollection<DepartmentEntity> departments, ICollection<Conception> conceptions, Boolean ignoreToday = true)
        {
            dateFrom = GetLoadFromDate(dateFrom, dateTo, ignoreToday);

            var pendingList = ScheduledPaymentsRepository.GetPayments(dateFrom, dateTo, true, null, departments);
            if (pendingList == null)
                return null;

            // A null conception set means no conception filter.
            var plannedExpenses = pendingList.Where(payment => conceptions == null || conceptions.Contains(payment.Conception)).Select(payment => new ScheduledPaymentData(payment)).ToList();
            return plannedExpenses;
        }
        public static ICollection<ScheduledPaymentData> LoadDocuments(DateTime dateFrom, DateTime dateTo, ICollection<DepartmentEntity> departments, ICollection<Conception> conceptions, Boolean ignoreToday = true)
        {
            dateFrom = GetLoadFromDate(dateFrom, dateTo, ignoreToday);

            var documentPaymentPairs = ScheduledPaymentsRepository.GetUnpaidDocuments(departments, dateFrom, dateTo);
            if (documentPaymentPairs == null)
                return null;

            var payments = new List<ScheduledPaymentData>();
            foreach (var documentPaymentPair in documentPaymentPairs.OrderBy(pair => pair.Key.DocumentNumber))
            {
                var totalPaymentInfoForDoc = documentPaymentPair.Value;
                // Documents are skipped if nothing is left to pay, if they have no due date, or if
                // their supplier is hidden from the current user.
                if (totalPaymentInfoForDoc.SumToPay == 0)
                    continue;

                AbstractInvoiceDocument document = documentPaymentPair.Key;
                if (document.DueDate == null)
                    continue;

                if (document.Supplier != null && !UserHelper.IsVisible(document.Supplier))
                    continue;

                if (conceptions == null || conceptions.Contains(document.Conception))
                    payments.Add(new ScheduledPaymentData(document, totalPaymentInfoForDoc.SumToPay));
            }

            return payments;
        }
    }
}
