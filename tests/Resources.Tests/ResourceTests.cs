using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Brarovo.UI.NomenclatureManagement.Markup;
using Xunit;

namespace Resources.Tests
{
    public class ResourceTests
    {
        // The client assembly; its resource classes are internal, so they are read through reflection.
        private static readonly Assembly Client = Assembly.Load("BrarovoBackOffice");

        private static object ReadResourceProperty(string className, string property)
        {
            var type = Client.GetType(className, true);
            return type.GetProperty(property, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(null);
        }

        private static Control[] AllControls(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c))).ToArray();
        }

        [Fact]
        public void UiResourcesReadAStringOfThreeMergedParts()
        {
            // Brarovo.UI.Properties.Resources is one class built from the parts 002, 003 and 012.
            Assert.Equal("AcceptPayOutAllSumsEqual", ReadResourceProperty("Brarovo.UI.Properties.Resources", "AcceptPayOutAllSumsEqual"));
            Assert.Equal("AdvancedVideoSettingsRepositoryConfiguration", ReadResourceProperty("Brarovo.UI.Properties.Resources", "AdvancedVideoSettingsRepositoryConfiguration"));
        }

        [Fact]
        public void GuiCommonResourcesReadAPlaceholderImage()
        {
            var image = Assert.IsType<Bitmap>(ReadResourceProperty("Brarovo.GuiCommon.Properties.Resources", "excelIconSmall1"));
            Assert.Equal(new Size(1, 1), image.Size);
        }

        [Fact]
        public void DesignerResourcesOfAControlReadTypedValues()
        {
            // The manifest name that ComponentResourceManager(typeof(EgaisStatusLabel)) asks for.
            var resources = new ResourceManager("Brarovo.UI.Egais.Controls.EgaisStatusLabel", Client);
            Assert.IsType<Font>(resources.GetObject("labelStatusText.Appearance.Font"));
            Assert.Equal(Color.Empty, (Color)resources.GetObject("labelStatusText.Appearance.ForeColor"));
            // ApplyResources walks the whole set, the generated layout too; every entry must read back.
            var count = 0;
            foreach (DictionaryEntry entry in resources.GetResourceSet(CultureInfo.InvariantCulture, true, true))
                count++;
            Assert.Equal(21, count);
        }

        [Fact]
        public void DesignerBuiltFormLoadsItsResources()
        {
            // Its designer code applies texts and reads the spin editors' button kinds from the form's .resx.
            using (var form = new StoreLevelsSetupGroupForm())
            {
                form.CreateControl();
                Assert.Equal("$this.Text", form.Text);
                Assert.Contains(AllControls(form), c => c.Text == "buttonOk.Text");
            }
        }
    }
}
