using System;
using System.Collections.Generic;
using Brarovo.Configuration;
using Brarovo.Data;
using Xunit;

namespace Configuration.Tests
{
    // The seat rules of a table row in the restaurant section editor.
    public class SectionTableItemTests
    {
        private static TableItem NewTable(int number)
        {
            return new TableItem(new Table(Guid.NewGuid(), new LocalizableValue("T" + number), number, 0)) { Changed = true };
        }

        [Fact]
        public void SeatTextIsReadAsRangesThenSingleSeatsAndWrittenBackCollapsed()
        {
            var table = NewTable(1);

            table.PlacesText = "5,1-3";

            Assert.Equal(new List<int> { 1, 2, 3, 5 }, table.Places);
            Assert.Equal(4, table.PlacesNum);
            Assert.Equal("1-3,5", table.PlacesText);
        }

        [Fact]
        public void SeatsBeyondThirtyAreDropped()
        {
            var table = NewTable(2);

            table.PlacesText = "28-40";

            Assert.Equal(new List<int> { 28, 29, 30 }, table.Places);
        }

        [Fact]
        public void ANumberTooLongForASeatIsDroppedFromTheSeatText()
        {
            var table = NewTable(5);

            table.PlacesText = "1-3,12345678901";

            Assert.Equal(new List<int> { 1, 2, 3 }, table.Places);
        }

        [Fact]
        public void ChangingTheSeatCountKeepsTheSeatsAndAddsOrDropsTheHighest()
        {
            var table = NewTable(3);
            table.Places = new List<int> { 5, 1, 2 };

            table.PlacesNum = 5;
            Assert.Equal(new List<int> { 1, 2, 5, 6, 7 }, table.Places);

            table.PlacesNum = 2;
            Assert.Equal(new List<int> { 1, 2 }, table.Places);

            table.PlacesNum = 50;
            Assert.Equal(TableItem.MAX_PLACES_ON_TABLE, table.Places.Count);
        }

        [Fact]
        public void SeatsAddedToATableThatHasSeatThirtyStayWithinThirty()
        {
            var table = NewTable(4);
            table.Places = new List<int> { 29, 30 };

            table.PlacesNum = 4;

            Assert.Equal(4, table.Places.Count);
            Assert.All(table.Places, seat => Assert.InRange(seat, TableItem.MIN_PLACE_NUMBER, TableItem.MAX_PLACES_ON_TABLE));
        }

        [Fact]
        public void ANewRowTakesTheTablesNumberAndAnEmptyName()
        {
            var table = new TableItem(new Table(Guid.NewGuid(), null, 7, 0));

            Assert.Equal(7, table.Number);
            Assert.Equal("", table.Name);
            Assert.False(table.Deleted);
        }
    }
}
