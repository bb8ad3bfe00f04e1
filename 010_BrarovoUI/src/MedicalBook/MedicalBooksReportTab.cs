using System.Windows.Forms;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.MedicalBook
{
    /// <summary>
    /// The medical books report tab.
    /// </summary>
    public class MedicalBooksReportTab : BaseTabPage
    {
        public MedicalBooksReportTab(string tabName)
            : base(tabName)
        {
        }

        public override UserControl CreateControl()
        {
            return new MedicalBooksReportControl();
        }

        public override string GetTabPageId()
        {
            return GetType().Name;
        }

        public override bool LoadData(UserControl control)
        {
            return ((MedicalBooksReportControl)control).Reload();
        }
    }
}
