using System.Windows.Forms;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.src.Payroll
{
    /// <summary>
    /// The payroll documents tab.
    /// </summary>
    public class PayrollDocManagerTabPage : BaseTabPage
    {
        public static string Id = "payrollDocManager";

        public PayrollDocManagerTabPage()
            : base(Properties.Resources.NavigationPanelMenuItemDocPayroll)
        {
        }

        public override UserControl CreateControl()
        {
            return new PayrollDocManager();
        }

        public override string GetTabPageId()
        {
            return Id;
        }

        public override bool LoadData(UserControl control)
        {
            return ((PayrollDocManager)control).RefreshGrid();
        }
    }
}
