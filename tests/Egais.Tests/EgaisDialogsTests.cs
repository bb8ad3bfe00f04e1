using System;
using System.Reflection;
using Brarovo.Data;
using Brarovo.UI.Egais;
using DevExpress.XtraEditors;
using Xunit;

namespace Egais.Tests
{
    /// <summary>
    /// The organisation dialog of EGAIS waybills: which of the client's producers does not suit
    /// the organisation shown.
    /// </summary>
    public class EgaisDialogsTests
    {
        [Fact]
        public void AProducerDoesNotSuitWhenBothItsTaxpayerAndReasonCodesDiffer()
        {
            var organisation = new EgaisOrganizationInfo
            {
                EgaisOrganizationType = EgaisOrganizationType.UL,
                ShortName = "Distillery",
                FullName = "Distillery Ltd",
                ClientRegId = "010000000123",
                Inn = "7700000000",
                Kpp = "770001001",
                Address = new EgaisAddress { Country = "643", RegionCode = "77", Description = "Moscow" }
            };
            var other = new User(Guid.NewGuid()) { TaxpayerIdNumber = "7711111111", AccountingReasonCode = "771101001" };
            var noReasonCode = new User(Guid.NewGuid()) { TaxpayerIdNumber = "7711111111", AccountingReasonCode = "" };
            var same = new User(Guid.NewGuid()) { TaxpayerIdNumber = "7700000000", AccountingReasonCode = "770001001" };

            using (var dialog = new EgaisOrganizationEditDialog(organisation, null))
            {
                Assert.True(dialog.IsNotSuitable(other));
                Assert.False(dialog.IsNotSuitable(noReasonCode));
                Assert.False(dialog.IsNotSuitable(same));
                Assert.False(dialog.IsNotSuitable(null));
            }
        }

        [Fact]
        public void TheProducerChosenInTheDialogIsSavedWithTheOrganisation()
        {
            var organisation = new EgaisOrganizationInfo();
            var producer = new User(Guid.NewGuid()) { TaxpayerIdNumber = "7700000000" };

            using (var dialog = new EgaisOrganizationEditDialog(organisation, null))
            {
                var flags = BindingFlags.Instance | BindingFlags.NonPublic;
                ((BaseEdit)typeof(EgaisOrganizationEditDialog).GetField("comboBoxNativeCounteragent", flags).GetValue(dialog)).EditValue = producer;
                typeof(EgaisOrganizationEditDialog).GetMethod("buttonSave_Click", flags).Invoke(dialog, new object[] { null, EventArgs.Empty });
            }

            Assert.Same(producer, organisation.Сounteragent);
        }
    }
}
