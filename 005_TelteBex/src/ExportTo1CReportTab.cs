/*
 * This tab page hosts ExportTo1CReport: it creates the control, forwards data loading to it, and
 * identifies itself by Id.
 */
using System.Windows.Forms;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;

namespace TelteBex
{
    public class ExportTo1CReportTab : BaseTabPage
    {
        /// <summary>
        /// GetTabPageId returns this value.
        /// </summary>
        public static string Id = "1cExportReport";

        public ExportTo1CReportTab(string baseName)
            : base(baseName)
        {
            tabHelpIndex = 902;
        }

        public override UserControl CreateControl()
        {
            return new ExportTo1CReport();
        }

        public override bool LoadData(UserControl control)
        {
            // The control must be one made by CreateControl, or the cast throws.
            return ((ExportTo1CReport)control).LoadData();
        }

        public override string GetTabPageName()
        {
            return tabBaseName;
        }

        public override string GetTabPageId()
        {
            return Id;
        }
    }
}
