using System;
using System.Linq;
using Brarovo.Configuration.DeliverySettings.DeliveryRestrictionsEditor;
using Brarovo.Data;
using Xunit;

namespace Configuration.Tests
{
    // The delivery zones of the restrictions editor: a stored zone becomes an editable model and back.
    public class DeliveryZonesTests
    {
        [Fact]
        public void AZoneKeepsItsPolygonPointsInOrderThroughTheEditor()
        {
            var stored = new DeliveryZone("Centre")
            {
                IsDeleted = true,
                Coordinates = { new DeliveryZonePoint(55.75m, 37.61m), new DeliveryZonePoint(55.76m, 37.65m) }
            };

            var model = new DeliveryZoneModel(stored);
            Assert.Equal(new[] { 55.75m, 37.61m }, model.Coordinates[0]);
            var back = model.ToDeliveryZone();

            Assert.Equal("Centre", back.Name);
            Assert.True(back.IsDeleted);
            Assert.Equal(new[] { 55.76m, 37.65m }, new[] { back.Coordinates[1].X, back.Coordinates[1].Y });
            Assert.Empty(back.Addresses);
        }

        [Fact]
        public void AZoneNeedsAName()
        {
            var info = new DevExpress.XtraEditors.DXErrorProvider.ErrorInfo();
            new DeliveryZoneModel(" ").GetPropertyError("Name", info);
            Assert.Equal(DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical, info.ErrorType);
            Assert.Equal("ZoneNameIsEmpty", info.ErrorText);
        }

        [Fact]
        public void AZoneWhoseAddressesAreAllRemovedIsSavedWithoutThem()
        {
            var zone = new DeliveryZoneModel("Centre");
            zone.AddressBindings.Add(new DeliveryZoneAddressBindingModel(zone) { Street = new Street(Guid.NewGuid(), "Mill road", null) });
            var editor = new DeliveryZonesListEditModel(new[] { zone }, new DeliveryZoneModel[0]);

            // The user removes the zone's only address in the editor and saves.
            editor.ZoneBindings.Clear();

            Assert.Empty(Assert.Single(editor.GetResult()).ToDeliveryZone().Addresses);
        }
    }
}
