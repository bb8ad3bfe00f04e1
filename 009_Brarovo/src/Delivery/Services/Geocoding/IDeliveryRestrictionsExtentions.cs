/*
 * Extension methods that test an order against delivery restrictions. They select rows by zone
 * name, check that the delivery time falls on an allowed weekday and inside an allowed time
 * window, and check the order sum against a minimum. FitToDate and CheckMinSum return allow or
 * reject results; they check the Use-Same flags first, then the given row, and a null row allows.
 * CheckFrom and CheckTo each test one bound, in whole minutes since midnight, and together they
 * handle windows that cross midnight.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Properties;
using Brarovo.Data;
using Brarovo.Framework.Common.Currency;

namespace Brarovo.Delivery.Services.Geocoding
{
    public static class IDeliveryRestrictionsExtentions
    {
        /// <summary>
        /// Ищет в restrictions IDeliveryRestrictionItem зоны которых есть в zonesNames
        /// </summary>
        /// <param name="restrictions"></param>
        /// <param name="zonesNames"></param>
        /// <returns>Возвращает список IDeliveryRestrictionItem</returns>
        public static IList<IDeliveryRestrictionItem> FindItemsByZones(
            this IDeliveryRestrictions restrictions,
            ICollection<string> zonesNames)
        {
            // Keeps the order of Restrictions and returns every row whose zone matches, including
            // several rows for one zone, as a new list.
            return restrictions.Restrictions.Where(r => zonesNames.Contains(r.Zone)).ToList();
        }

        public static CheckConditionResult FitToDate(
            this IDeliveryRestrictions restrictions,
            IDeliveryRestrictionItem item,
            DateTime checkedDate,
            long deliveryDurationInMinutes)
        {
            // Предполагаемое время приготовления блюда укорачивает промежуток доставки. Поэтому мы устанавливаем более
            // раннее время доставки с тем, чтобы при оперировании им не нужно было учитывать время приготовления.
            var deliveryTime = checkedDate.AddMinutes(-deliveryDurationInMinutes);

            // The weekday comes from the shifted time, so a checkedDate of Tuesday 00:30 with a
            // 60-minute duration is checked as Monday 23:30.
            var day = Common.DateTimeUtils.GetDayOfWeekNumber(deliveryTime.DayOfWeek);
            // Each weekday number selects one bit, and a mask of -1 passes every day. Example: day
            // 2 gives bit 4, so WeekMap 4 leaves 4 and passes, while WeekMap 3 leaves 0 and
            // rejects.
            var checkDayOfWeek = (1 << day) & (restrictions.UseSameRestrictionsOnAllWeek ? -1 : item?.WeekMap ?? -1);
            if (checkDayOfWeek <= 0)
            {
                return CheckConditionResult.Reject(
                    Resources.DayOfTheWeekIsUnacceptable, deliveryDurationInMinutes);
            }
            if (restrictions.UseSameWorkTimeInterval)
            {
                return CheckFrom(
                        restrictions.DefaultFrom,
                        restrictions.DefaultTo,
                        deliveryTime)
                    && CheckTo(
                        restrictions.DefaultFrom,
                        restrictions.DefaultTo,
                        deliveryTime)
                        ? CheckConditionResult.CreateAllow()
                        : CheckConditionResult.Reject(
                            string.Format(Resources.DeliveryTimeIsUnacceptable,
                                restrictions.DefaultFrom.ToTimeSpan().ToString(@"hh\:mm"),
                                restrictions.DefaultTo.ToTimeSpan().ToString(@"hh\:mm")),
                            deliveryDurationInMinutes);
            }
            return item == null || (CheckFrom(item.From, item.To, deliveryTime) && CheckTo(item.From, item.To, deliveryTime))
                ? CheckConditionResult.CreateAllow()
                : CheckConditionResult.Reject(
                    Resources.DeliveryTimeIsUnacceptableToRestrictionItem,
                    deliveryDurationInMinutes);
        }

        /// <summary>
        /// A null from, or one of 0 minutes, sets no lower bound. If to is later than from, the
        /// window lies within one day. Otherwise it wraps past midnight and a time passes when it
        /// is at or before to, or at or after from. Example: 22:00–02:00 is 1320–120, so 01:30 (90)
        /// passes.
        /// </summary>
        private static bool CheckFrom(DayTime from, DayTime to, DateTime checkedDate)
        {
            if (from == null || from.Minutes == 0)
            {
                return true;
            }
            if (to == null || to.Minutes > from.Minutes)
            {
                return Math.Truncate(checkedDate.TimeOfDay.TotalMinutes) >= from.Minutes;
            }
            return Math.Truncate(checkedDate.TimeOfDay.TotalMinutes) <= to.Minutes
                || Math.Truncate(checkedDate.TimeOfDay.TotalMinutes) >= from.Minutes;
        }

        /// <summary>
        /// A null to, or one of 0 minutes, sets no upper bound. Example with 10:00–22:00
        /// (600–1320): 23:00 is 1380, so it passes CheckFrom but fails here.
        /// </summary>
        private static bool CheckTo(DayTime from, DayTime to, DateTime checkedDate)
        {
            if (to == null)
            {
                return true;
            }
            if (from == null || to.Minutes > from.Minutes)
            {
                return to.Minutes == 0
                    || Math.Truncate(checkedDate.TimeOfDay.TotalMinutes) <= to.Minutes;
            }
            return to.Minutes == 0
                   || Math.Truncate(checkedDate.TimeOfDay.TotalMinutes) >= from.Minutes
                || Math.Truncate(checkedDate.TimeOfDay.TotalMinutes) <= to.Minutes;
        }

        public static CheckConditionResult CheckMinSum(
            this IDeliveryRestrictions restrictions,
            IDeliveryRestrictionItem item,
            decimal checkedSum,
            bool isCourierDelivery,
            long deliveryDurationInMinutes)
        {
            // Only courier delivery is checked; any other delivery passes whatever the sum.
            if (!isCourierDelivery)
                return CheckConditionResult.CreateAllow();
            if (restrictions.UseSameMinSum)
            {
                // A null DefaultMinSum makes the lifted decimal comparison false, so the order is
                // rejected and the message shows 0.
                return checkedSum >= restrictions.DefaultMinSum
                    ? CheckConditionResult.CreateAllow()
                    : CheckConditionResult.Reject(
                        string.Format(Resources.SumIsLessThenMinimum,
                            CurrencyHelper.MoneyToString(restrictions.DefaultMinSum ?? 0m)),
                        deliveryDurationInMinutes);
            }

            // A null row passes; a row with a null MinSum rejects in the same way and shows 0.
            return item == null || checkedSum >= item.MinSum
                ? CheckConditionResult.CreateAllow()
                : CheckConditionResult.Reject(
                    string.Format(Resources.SumIsLessThenMinimum, CurrencyHelper.MoneyToString(item.MinSum ?? 0m)),
                    deliveryDurationInMinutes);
        }
    }
}
