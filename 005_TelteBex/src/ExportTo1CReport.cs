/*
 * This user control shows the 1C export report for a chosen period and offers export to Excel or
 * to 1C. LoadData fetches the mapping, asks the export service to build the report for the period,
 * and draws the result in reportControl. Both the refresh button and closing the settings form
 * with OK lead back to LoadData.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Helpers;

namespace TelteBex
{
    public partial class ExportTo1CReport : DevExpress.XtraEditors.XtraUserControl
    {
        public ExportTo1CReport()
        {
            InitializeComponent();
            periodControl.CurrentPeriodOnly = true;
            // The period defaults to the current month.
            periodControl.SetPeriod(DatePeriod.CURRENT_MONTH);
        }

        public bool LoadData()
        {
            activeButtonRefresh.NoChanged();
            // Falls back to a new mapping with a fresh id when none is stored.
            var mapping = EntityManager.INSTANCE.GetSingleton<Export1CMapping>()
                          ?? new Export1CMapping(GuidGenerator.Next());

            var helper = new AsyncCallHelper<Export1CReport>(this);
            // The range runs from one day after the business start of DateFrom to one second
            // before two days after the business start of DateTo; if that start is 00:00 on the
            // 30th, the range ends at 23:59:59 on the 31st.
            var dateFrom = Brarovo.Common.DateTimeUtils.BusinessStartDateTime(periodControl.DateFrom).AddDays(1);
            var dateTo = Brarovo.Common.DateTimeUtils.BusinessStartDateTime(periodControl.DateTo).AddDays(2).AddSeconds(-1);
            var method = ServiceClientFactory.Export1CService.BuildExport1CReport(new ByValue<Export1CMapping>(mapping), dateFrom, dateTo);
            // Call returns false on failure; BuildReport is then skipped and LoadData reports
            // false.
            if (helper.Call(method))
            {
                reportControl.BuildReport(helper.Value);
                return true;
            }
            return false;
        }

        private void buttonSettings_Click(object sender, EventArgs e)
        {
            using (var settingForm = new ExportTo1CReportSettings())
            {
                if (settingForm.ShowDialog(this) == DialogResult.OK)
                {
                    // Reloads through the refresh button so the new settings take effect.
                    activeButtonRefresh.PerformClick();
                }
            }
        }

        private void activeButtonRefresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void OnClickExportTo1C(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialog receives the report currently in the grid, so the export uses what is
            // shown.
            using (var dialog = new ExportTo1CDialog { Report = reportControl.Report })
            {
                dialog.ShowDialog(MainFormInstance.MainForm);
            }
        }

        private void OnClickExport(object sender, EventArgs e)
        {
            // A left click opens the same menu as the context menu, placed under the button.
            menuExport.PopupUnder(buttonExport.Parent, buttonExport);
        }

        private void OnClickExportToExcel(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The period text becomes the only header line of the sheet.
            ExcelExport.Export(new ExcelExportParams
            {
                DataSource = reportControl.GridControl,
                HeaderDetails = periodControl.ToString().AsSequence().ToList()
            });
        }
    }
}
