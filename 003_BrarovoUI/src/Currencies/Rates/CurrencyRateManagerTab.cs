/*
 * Tab page for currency rate management whose content is a new CurrencyRateManagerControl;
 * LoadData casts the given control back to that type and returns that control's own LoadData
 * result.
 */
using Brarovo.Framework.UI.Common;
using System.Windows.Forms;


namespace Brarovo.UI.Currencies.Rates
{
    public class CurrencyRateManagerTab : BaseTabPage
    {
        public CurrencyRateManagerTab(string baseTabName)
            : base(baseTabName, 412)
        {
        }
        
        public override UserControl CreateControl()
        {
            return new CurrencyRateManagerControl();
        }

        public override string GetTabPageId()
        {
            return "CurrencyRateManager";
        }

        public override bool LoadData(UserControl control)
        {
            return ((CurrencyRateManagerControl) control).LoadData();
        }
    }
}
