// using Brarovo.Configuration.GroupViewModel; -- names no namespace of the client
using Brarovo.Data;
using Brarovo.Framework.Attributes;
using Brarovo.Framework.Attributes.JetBrains;
using Brarovo.Framework.Common;
// using Brarovo.UI.Data; -- names no namespace of the client

namespace Brarovo.Configuration.Restaurant.ProductCookingPlaceOverride
{
    /// <summary>
    /// Binds the cooking-place override records to the group held by a GroupPropertyPageModel. The
    /// constructor loads the records from the group's CookingPlaceOverride, and
    /// ApplyChangesToEntity writes the map returned by CleanAndGetMap back into it. SetChanged only
    /// marks the whole property page as changed. The page model must be non-null, because the
    /// constructor reads its Group at once.
    /// </summary>
    public class GroupProductCookingPlaceOverrideModel : ProductCookingPlaceOverrideModel
    {
        private readonly GroupPropertyPageModel groupPropertyPageModel;

        public GroupProductCookingPlaceOverrideModel([NotNull] GroupPropertyPageModel groupPropertyPageModel)
        {
            this.groupPropertyPageModel = groupPropertyPageModel;
            InitRecords(groupPropertyPageModel.Group.CookingPlaceOverride);
        }

        public override void ApplyChangesToEntity()
        {
            groupPropertyPageModel.Group.CookingPlaceOverride.Set(CleanAndGetMap());
        }

        public override void SetChanged()
        {
            groupPropertyPageModel.IsChanged = true;
        }
    }
}
