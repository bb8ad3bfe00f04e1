/*
 * Petroleum chain edition: gives its product name, takes its menu groups from
 * ChainPetroleumNavigationPanel and sets the culture from configuration when the base class
 * configures visuals.
 */
using Brarovo.UI.Common;

namespace Brarovo.UI.Editions
{
    /// <summary>
    /// Топливная (бензиновая) сеть.
    /// </summary>
    public class ChainPetroleumEdition : BaseChainEdition
    {
        public override string GetProductName()
        {
            return "braratroPetroleumChain";
        }

        public override MenuPermGroup[] GetMenuGroups()
        {
            return ChainPetroleumNavigationPanel.GetMenuGroups();
        }

        public override void SetLocalizationInfo()
        {
            Brarovo.Common.LocalizationHelper.AssignConfigBasedCulture();
        }
    }
}
