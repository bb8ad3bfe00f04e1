using System;
using System.Drawing;
using System.Linq;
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

        [Fact]
        public void TheTabsButtonsShowTheirWholeCaptions()
        {
            using (var window = new System.Windows.Forms.Form())
            {
                var tab = new Brarovo.Configuration.DeliverySettings.DeliveryAppearanceSettings.DeliveryAppearanceSettingsTabPage();
                var control = tab.CreateControl();
                window.Controls.Add(control);
                window.Show();
                System.Windows.Forms.Application.DoEvents();
                var buttons = control.Controls.Cast<System.Windows.Forms.Control>().SelectMany(c => c.Controls.OfType<DevExpress.XtraEditors.SimpleButton>()).ToList();
                Assert.Equal(4, buttons.Count);
                // A button's caption stands 4 pixels inside its edges.
                foreach (var button in buttons)
                    Assert.True(button.Width >= System.Windows.Forms.TextRenderer.MeasureText(button.Text, button.Font).Width + 8, button.Text + " " + button.Width);
            }
        }
    }
}
