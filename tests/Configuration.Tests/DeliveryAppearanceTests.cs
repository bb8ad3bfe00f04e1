using System;
using System.Drawing;
using Brarovo.Common;
using Brarovo.Configuration.DeliverySettings;
using Brarovo.Data;
using Xunit;

namespace Configuration.Tests
{
    // The rows of the delivery appearance settings: one per delivery status, with its colours.
    public class DeliveryAppearanceTests
    {
        [Fact]
        public void ARowShowsTheStoredColoursAndAnEditMarksItChanged()
        {
            var stored = new DeliveryAppearanceSetting { FontColorStatus = Color.White.ToRGBColor(), BackColorStatus = Color.FromArgb(200, 10, 10).ToRGBColor() };

            var row = new DeliveryAppearanceSettingsListRecord(DeliveryAppearanceStatus.ON_WAY, stored);

            Assert.Equal(Color.FromArgb(255, 255, 255).ToArgb(), row.FontColor.ToArgb());
            Assert.Equal(Color.FromArgb(200, 10, 10).ToArgb(), row.BackColor.ToArgb());
            Assert.False(row.IsChanged);
            row.BackColor = Color.Blue;
            Assert.True(row.IsChanged);
        }

        [Fact]
        public void AStatusWithoutColoursHasNoColour()
        {
            var row = new DeliveryAppearanceSettingsListRecord(DeliveryAppearanceStatus.CLOSED, null);

            Assert.True(row.FontColor.IsEmpty);
            Assert.True(row.BackColor.IsEmpty);
        }

        [Fact]
        public void AStatusWithoutANameIsRefused()
        {
            Assert.Throws<ArgumentException>(() => new DeliveryAppearanceSettingsListRecord(DeliveryAppearanceStatus.NotManaged, null));
        }

        [Fact]
        public void EditingARowMarksTheSettingsChanged()
        {
            var model = new DeliveryAppearanceSettingsModel();
            var row = new DeliveryAppearanceSettingsListRecord(DeliveryAppearanceStatus.UNPROCESSED, null);
            model.ListRecords.Add(row);
            model.CancelChanging();

            row.FontColor = Color.Red;

            Assert.True(model.IsChanged);
        }
    }
}
