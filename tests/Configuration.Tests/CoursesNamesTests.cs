using System;
using System.Linq;
using Brarovo.Configuration.Restaurant.CoursesNamesSettings;
using Brarovo.Data;
using Xunit;

namespace Configuration.Tests
{
    // The course names of the general settings: the company's own names over the default ones.
    public class CoursesNamesTests
    {
        [Fact]
        public void CustomNamesAreShownOverTheDefaultsAndSavedTrimmed()
        {
            var corporation = new Corporation(Guid.NewGuid());
            corporation.CourseCustomNames[2] = "Soup";

            var model = new CoursesNamesSettingsModel(corporation);
            var records = model.CreateRecords().ToList();
            Assert.Equal(11, records.Count);
            Assert.False(records[2].IsUseDefaultName);
            Assert.Equal("Soup", records[2].Name);
            Assert.True(records[3].IsUseDefaultName);

            records[2].IsUseDefaultName = true;
            records[3].IsUseDefaultName = false;
            records[3].Name = "  Dessert ";
            model.SetCustomNames(records);

            Assert.Equal("Dessert", model.CustomNames[3]);
            Assert.False(model.CustomNames.ContainsKey(2));
            Assert.Equal("Soup", corporation.CourseCustomNames[2]);
        }
    }
}
