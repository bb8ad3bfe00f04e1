/*
 * Presents the counteragent report as a tab. The tab is named by the base name given, identified
 * by the static Id, and creates a fresh CounteragentReportPage on each CreateControl call.
 */
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Properties;
using System.Windows.Forms;

namespace Brarovo.UI
{
    public class CounteragentReportTab : BaseTabPage
    {
        /// <summary>
        /// GetTabPageId returns whatever this field holds at the time of the call.
        /// </summary>
        public static string Id =  "counteragentReport";

        public CounteragentReportTab(string baseName) : base(baseName)
        {

        }

        public override UserControl CreateControl()
        {
            var page = new CounteragentReportPage();
            return page;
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
