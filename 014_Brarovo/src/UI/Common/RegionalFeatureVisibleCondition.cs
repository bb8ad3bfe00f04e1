using Brarovo.Common.Licensing;
using Brarovo.Data;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Shows an entry while a regional feature of the licence is on (<c>show</c> true) or while it
    /// is off (<c>show</c> false).
    /// </summary>
    public sealed class RegionalFeatureVisibleCondition : IMenuItemVisibleCondition
    {
        private readonly RegionalFeatureId feature;
        private readonly bool show;

        public RegionalFeatureVisibleCondition(RegionalFeatureId feature, bool show = true)
        {
            this.feature = feature;
            this.show = show;
        }

        public bool IsVisible()
        {
            return feature.IsFeatureAllowed() == show;
        }
    }
}
