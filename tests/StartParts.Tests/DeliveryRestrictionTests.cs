using System;
using System.Linq;
using Brarovo.Data;
using Brarovo.Delivery.Services.Geocoding;
using Xunit;
using Street = StartParts.Tests.Street;

namespace StartParts.Tests
{
    /// <summary>
    /// The delivery check of 009 (Brarovo.Delivery.Services.Geocoding.CommonDeliveryRestrictionService)
    /// over the restrictions library: zones by street and houses, terminals by priority, week days,
    /// hours and minimum sums.
    /// </summary>
    public class DeliveryRestrictionTests
    {
        private const int Weekdays = 31; // Monday to Friday
        private const int AllWeek = 127;

        private static readonly Guid Department = Guid.NewGuid();
        private static readonly Guid CenterStreet = Guid.NewGuid();
        private static readonly Guid Terminal1 = Guid.NewGuid();
        private static readonly Guid Terminal2 = Guid.NewGuid();

        // 2026-12-14 is a Monday, 2026-12-19 a Saturday.
        private static readonly DateTime MondayAfternoon = new DateTime(2026, 12, 14, 14, 0, 0);
        private static readonly DateTime SaturdayAfternoon = new DateTime(2026, 12, 19, 14, 0, 0);

        private static RestrictionSettings CenterRestrictions()
        {
            var restrictions = new RestrictionSettings();
            restrictions.Zones.Add(new Zone("Center", new Street(CenterStreet, new Houses { Type = HousesRangeType.EVEN, StartingNumber = 2, MaxNumber = 100, IsUnlimitedRange = false })));
            // Terminal 1 first: on weekdays from 10:00 to 22:00, from 500.
            restrictions.Items.Add(new DeliveryRestrictionItem(500m, Terminal1, Department, "Center", Weekdays, new DayTime(600), new DayTime(1320))
            {
                DeliveryDurationInMinutes = 60,
                Priority = 1
            });
            // Terminal 2 all week and all day, from 1000.
            restrictions.Items.Add(new DeliveryRestrictionItem(1000m, Terminal2, Department, "Center", AllWeek, null, null)
            {
                DeliveryDurationInMinutes = 90,
                Priority = 2
            });
            return restrictions;
        }

        private static DeliveryCheckRestrictionsRequest Order(string house, DateTime date, decimal sum, IDeliveryRestrictions restrictions = null)
        {
            return new DeliveryCheckRestrictionsRequest
            {
                IsCourierDelivery = true,
                DeliveryAddress = new RestrictionsAddress("Town", CenterStreet, "Main street", house, null, null, "Town, Main street, " + house),
                DeliveryDate = date,
                DeliverySum = sum,
                OrderItems = new RestrictionsOrderItem[0],
                DeliveryRestrictions = restrictions ?? CenterRestrictions(),
                DepartmentId = Department
            };
        }

        [Fact]
        public void AnOrderInTheZoneGoesToTheFirstTerminalWhoseRulesItMeets()
        {
            var result = CommonDeliveryRestrictionService.CheckIfDeliveryAllowed(Order("12А", MondayAfternoon, 700m));

            Assert.True(result.Allow);
            Assert.Equal(Terminal1, result.DeliveryTerminalId);
            Assert.Equal(60, result.DeliveryDurationInMinutes);
            Assert.Equal("Center", result.AllowedItem.Zone);
        }

        [Fact]
        public void WeekDayHoursAndMinimumSumDecideTheTerminal()
        {
            // Saturday: terminal 1 does not work, terminal 2 takes orders from 1000.
            var saturday = CommonDeliveryRestrictionService.CheckIfDeliveryAllowed(Order("12", SaturdayAfternoon, 1200m));
            Assert.True(saturday.Allow);
            Assert.Equal(Terminal2, saturday.DeliveryTerminalId);
            Assert.Equal(90, saturday.DeliveryDurationInMinutes);

            // Too small for terminal 2: the reason of the first terminal is given.
            var small = CommonDeliveryRestrictionService.CheckIfDeliveryAllowed(Order("12", SaturdayAfternoon, 700m));
            Assert.False(small.Allow);
            Assert.Equal("DayOfTheWeekIsUnacceptable", small.Error);

            // 10:30 minus the hour of cooking is before terminal 1 opens.
            var early = CommonDeliveryRestrictionService.CheckIfDeliveryAllowed(Order("12", MondayAfternoon.Date.AddHours(10.5), 700m));
            Assert.False(early.Allow);
            Assert.Equal("DeliveryTimeIsUnacceptableToRestrictionItem", early.Error);

            // Same minimum sum for every terminal.
            var restrictions = CenterRestrictions();
            restrictions.UseSameMinSum = true;
            restrictions.DefaultMinSum = 800m;
            var belowDefault = CommonDeliveryRestrictionService.CheckIfDeliveryAllowed(Order("12", MondayAfternoon, 700m, restrictions));
            Assert.False(belowDefault.Allow);
            Assert.Equal("SumIsLessThenMinimum", belowDefault.Error);
        }

        [Fact]
        public void AnAddressOutsideTheZonesIsRefusedAndSelfServiceIsNotChecked()
        {
            // Odd houses are not in the zone.
            var odd = CommonDeliveryRestrictionService.CheckIfDeliveryAllowed(Order("13", MondayAfternoon, 700m));
            Assert.False(odd.Allow);
            Assert.Equal("AddressIsNotCoveredByRestarauntZone", odd.Error);

            var pickup = Order("13", MondayAfternoon, 100m);
            pickup.IsCourierDelivery = false;
            pickup.SelfServiceDeliveryDuration = 25;
            var result = CommonDeliveryRestrictionService.CheckIfDeliveryAllowed(pickup);
            Assert.True(result.Allow);
            Assert.Equal(25, result.DeliveryDurationInMinutes);
        }

        [Fact]
        public void AllowedTerminalsAreListedInTheOrderOfPriority()
        {
            var request = new AssignDeliveryToTerminalRequest
            {
                IsCourierDelivery = true,
                DeliveryAddress = new RestrictionsAddress("Town", CenterStreet, "Main street", "40", null, null, "Town, Main street, 40"),
                DeliveryDate = MondayAfternoon,
                DeliverySum = 1200m,
                OrderItems = new RestrictionsOrderItem[0],
                DeliveryRestrictions = CenterRestrictions()
            };

            var response = CommonDeliveryRestrictionService.GetAllowedRestrictions(request);

            Assert.True(response.IsAllowed);
            Assert.Equal(new Guid?[] { Terminal1, Terminal2 }, response.AllowedItems.Select(item => item.DeliveryTerminalId).ToArray());
            Assert.Equal(new long[] { 60, 90 }, response.AllowedItems.Select(item => item.DeliveryDurationInMinutes).ToArray());
        }

        [Theory]
        [InlineData("EVEN", "12А", false, true)]
        [InlineData("EVEN", "13", false, false)]
        [InlineData("ODD", "101", false, false)]
        [InlineData("ODD", "101", true, true)]
        [InlineData("ALL", "1", false, false)]
        [InlineData("SPECIFIC_NUMBERS", " 5к2", false, true)]
        [InlineData("ALL", "без номера", true, false)]
        public void HouseNumbersInRanges(string type, string house, bool unlimited, bool included)
        {
            var rangeType = new[] { HousesRangeType.ALL, HousesRangeType.EVEN, HousesRangeType.ODD, HousesRangeType.SPECIFIC_NUMBERS }
                .Single(t => t.ToString() == type);

            Assert.Equal(included, CommonDeliveryRestrictionService.HousesRangeIncludes(rangeType, new[] { "5К2" }, unlimited, 2, 100, house));
        }

        [Fact]
        public void WithoutTheServerMapZonesCannotBeFoundAndTheOrderPassesWithAWarning()
        {
            var restrictions = CenterRestrictions();
            restrictions.ZonesMode = DeliveryRestrictionsMode.MAP_POLYGONS;

            var result = CommonDeliveryRestrictionService.CheckIfDeliveryAllowed(Order("12", MondayAfternoon, 700m, restrictions));

            Assert.True(result.Allow);
            Assert.Equal("CommunicationWithServerLostAttention", result.Attention);
        }

        [Fact]
        public void TheRequestHashIgnoresTheOrderOfItems()
        {
            var first = Order("12", MondayAfternoon, 700m);
            var second = Order("12", MondayAfternoon, 700m);
            var a = new RestrictionsOrderItem { Id = Guid.NewGuid(), Amount = 1, Modifiers = new RestrictionsOrderItemModifier[0] };
            var b = new RestrictionsOrderItem { Id = Guid.NewGuid(), Amount = 2, Modifiers = new RestrictionsOrderItemModifier[0] };
            first.OrderItems = new[] { a, b };
            second.OrderItems = new[] { b, a };

            Assert.Equal(first.CalculateHash(), second.CalculateHash());
            second.DeliverySum = 701m;
            Assert.NotEqual(first.CalculateHash(), second.CalculateHash());
        }
    }
}
