/*
 * A tab page for the write-off grid that can be limited to a date interval. CreateControl builds a
 * WriteOffManager with or without the interval's bounds, and the tab id includes the interval.
 */
using System;
using System.Windows.Forms;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI
{
    public class WriteOffDocumentTab : BaseTabPage
    {
        public static string Id = "writeoffGrid";

        public DateInterval ReportInterval { get; set; }

        public WriteOffDocumentTab(string baseName)
            : base(baseName)
        {
            this.tabHelpIndex = 207;
        }

        public override UserControl CreateControl()
        {
            if (ReportInterval == null)
                return new WriteOffManager();
            else
                return new WriteOffManager(ReportInterval.From.GetValueOrFakeDefault(), ReportInterval.To.GetValueOrFakeDefault());
        }

        public override string GetTabPageName()
        {
            return this.tabBaseName;
        }

        public override string GetTabPageId()
        {
            // Convert.ToString on a null interval gives an empty string, so the id is then just
            // the base id; otherwise the interval's string form is appended, which keeps tabs for
            // different intervals apart.
            return Id + Convert.ToString(ReportInterval);
        }

        public override bool LoadData(UserControl control)
        {
            return ((WriteOffManager)control).RefreshGrid();
        }
    }
}
