/*
 * Exposes the accounting settings view as a tab page with a fixed id and help index 701; the base
 * tab code creates the view and asks it to load.
 */
using System.Windows.Forms;
using Brarovo.Framework.UI.Common;

namespace Brarovo.Configuration
{
    public class AccountingSettingsTab : BaseTabPage
    {
        private const string Id = "accountingSettingsTab";

        public AccountingSettingsTab(string baseName)
            : base(baseName)
        {
            tabHelpIndex = 701;
        }

        public override UserControl CreateControl()
        {
            return new AccountingSettingsView();
        }

        public override string GetTabPageName()
        {
            return tabBaseName;
        }

        public override string GetTabPageId()
        {
            return Id;
        }

        public override bool LoadData(UserControl control)
        {
            // The cast holds only for controls made by CreateControl.
            return ((AccountingSettingsView)control).LoadData();
        }
    }
}
