using System;
using Brarovo.Configuration.DeliverySettings;
using Brarovo.Data;
using DevExpress.XtraEditors.DXErrorProvider;
using Xunit;

namespace Configuration.Tests
{
    // The cancel causes of the delivery settings: names must be given and unique among the causes in use.
    public class CancelCausesTests
    {
        [Fact]
        public void AnActiveCauseMayNotRepeatTheNameOfAnotherActiveOne()
        {
            var settings = new DeliverySettingsModel();
            var stored = new CancelCauseModel(settings, new DeliveryCancelCause(Guid.NewGuid(), new LocalizableValue("Late")));
            var added = new CancelCauseModel(settings) { Name = " Late " };
            settings.CancelCauses.Add(stored);
            settings.CancelCauses.Add(added);

            var info = new ErrorInfo();
            settings.GetPropertyError("CancelCauses", info);
            Assert.Equal(ErrorType.Critical, info.ErrorType);
            Assert.Equal("DeliveryCancelCauseNameShouldBeUnique", info.ErrorText);

            stored.Deleted = true;
            info = new ErrorInfo();
            settings.GetPropertyError("CancelCauses", info);
            Assert.False(info.HasError());
        }

        [Fact]
        public void ACauseNeedsANameAndKeepsItsStoredStateUntilEdited()
        {
            var settings = new DeliverySettingsModel();
            var stored = new CancelCauseModel(settings, new DeliveryCancelCause(Guid.NewGuid(), new LocalizableValue("No answer")) { Deleted = true });
            Assert.True(stored.Deleted);
            Assert.False(stored.IsChanged);
            Assert.Equal("No answer", stored.ToEntity().NameLocal);

            stored.Name = "  ";
            var info = new ErrorInfo();
            stored.GetPropertyError("Name", info);
            Assert.Equal("InputDeliveryCancelCauseName", info.ErrorText);
            Assert.True(stored.IsChanged);
        }
    }
}
