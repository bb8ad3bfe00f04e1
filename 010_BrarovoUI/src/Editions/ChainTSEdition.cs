/*
 * TS chain edition: like the petroleum one, but with its own product name and menu groups from
 * ChainTSNavigationPanel; culture again comes from configuration.
 */
using Brarovo.UI.Common;

namespace Brarovo.UI.Editions
{
    /// <summary>
    /// Режим сетевого ТС.
    /// </summary>
    public class ChainTSEdition : BaseChainEdition
    {
        public override string GetProductName()
        {
            return "Talrodex HQ";
        }

        public override MenuPermGroup[] GetMenuGroups()
        {
            return ChainTSNavigationPanel.GetMenuGroups();
        }

        public override void SetLocalizationInfo()
        {
            Brarovo.Common.LocalizationHelper.AssignConfigBasedCulture();
        }
    }
}
