using System;
using Brarovo.UI.Common.Helpers;
using DevExpress.XtraEditors;
using Xunit;

namespace UiCommon.Tests
{
    public class RadioGroupHelperTests
    {
        private enum Kind { In, Out, None }

        [Fact]
        public void SelectedValueSelectsTheItemBoundToIt()
        {
            var radio = new RadioGroup();
            var helper = new RadioGroupHelper<Kind>(radio);
            helper.AddValue(0, Kind.In);
            helper.AddValue(1, Kind.Out);

            helper.SelectedValue = Kind.Out;

            Assert.Equal(1, radio.SelectedIndex);
            Assert.Equal(Kind.Out, helper.SelectedValue);
        }

        [Fact]
        public void ValueWithoutItemThrowsUnlessNoSelectionIsAllowed()
        {
            var strict = new RadioGroupHelper<Kind>(new RadioGroup());
            strict.AddValue(0, Kind.In);
            Assert.Throws<ArgumentException>(() => strict.SelectedValue = Kind.None);

            var radio = new RadioGroup();
            var lenient = new RadioGroupHelper<Kind>(radio, true);
            lenient.AddValue(0, Kind.In);
            lenient.SelectedValue = Kind.None;
            Assert.Equal(-1, radio.SelectedIndex);
        }
    }
}
