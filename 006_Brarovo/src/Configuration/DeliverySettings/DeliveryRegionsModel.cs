/*
 * Bindable list of region rows that creates each row with a reference back to this list, so rows
 * can check name uniqueness against their siblings.
 */
using System.ComponentModel;
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.Services;

namespace Brarovo.Configuration.DeliverySettings
{
    public sealed class DeliveryRegionsModel : BindingList<DeliveryRegionModel>
    {
        public void AddEmptyRegion()
        {
            var model = new DeliveryRegionModel(this, System.Guid.NewGuid());
            // Inserted at index 0, so the newest row appears first.
            Insert(0, model);
        }

        public void AddRegion(Region region)
        {
            var model = new DeliveryRegionModel(this, region.Id);
            // Update loads the name and deleted flag; the Ids match because the row was created
            // from region.Id.
            model.Update(region);
            Insert(0, model);
        }
    }
}
