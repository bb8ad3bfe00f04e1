using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.ReportUtils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Brarovo.UI
{
    /// <summary>
    /// The menu report: the products of a department's menu (price list) on a date with their
    /// price for a price category, and each product's next scheduled change.
    /// </summary>
    public class MenuReportControl : XtraUserControl
    {
        private readonly ComboBoxEdit comboDepartment = new ComboBoxEdit();
        private readonly ComboBoxEdit comboPriceCategory = new ComboBoxEdit();
        private readonly DateEdit dateEditReport = new DateEdit();
        private readonly SimpleButton buttonRefresh = new SimpleButton();
        private readonly GridControl gridReport = new GridControl();
        private readonly GridView gridViewReport = new GridView();
        private List<MenuReportRecord> records = new List<MenuReportRecord>();

        public MenuReportControl()
        {
            var panel = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            panel.Controls.Add(comboDepartment);
            panel.Controls.Add(dateEditReport);
            panel.Controls.Add(comboPriceCategory);
            panel.Controls.Add(buttonRefresh);
            buttonRefresh.Text = Properties.Resources.MenuReportTabCaption;
            buttonRefresh.Click += (sender, e) => BuildReport();

            gridReport.Dock = DockStyle.Fill;
            gridReport.MainView = gridViewReport;
            foreach (var field in new[] { "Group", "Name", "Size", "Price", "NextPrice", "NextPriceDate", "DocumentNumber" })
            {
                var column = gridViewReport.Columns.AddField(field);
                column.Caption = field;
                column.Visible = true;
            }

            Controls.Add(gridReport);
            Controls.Add(panel);
            dateEditReport.DateTime = DateTime.Today;
        }

        /// <summary>The rows of the report last built.</summary>
        public IList<MenuReportRecord> Records
        {
            get { return records; }
        }

        public DepartmentEntity Department
        {
            get { return comboDepartment.SelectedItem as DepartmentEntity; }
            set { comboDepartment.SelectedItem = value; }
        }

        /// <summary>The price category whose prices are shown; none gives the base prices.</summary>
        public ClientPriceCategory PriceCategory
        {
            get { return comboPriceCategory.SelectedItem as ClientPriceCategory; }
            set { comboPriceCategory.SelectedItem = value; }
        }

        public DateTime ReportDate
        {
            get { return dateEditReport.DateTime; }
            set { dateEditReport.DateTime = value; }
        }

        /// <summary>
        /// Fills the choosers from the entity cache (first department chosen) and builds the report;
        /// false when the price list could not be read.
        /// </summary>
        public bool LoadData()
        {
            var departments = EntityManager.INSTANCE.GetAllNotDeleted<DepartmentEntity>().OrderBy(d => d.NameLocal).ToList();
            comboDepartment.Properties.Items.Clear();
            comboDepartment.Properties.Items.AddRange(departments);
            if (Department == null && departments.Count > 0)
            {
                Department = departments[0];
            }

            comboPriceCategory.Properties.Items.Clear();
            comboPriceCategory.Properties.Items.AddRange(EntityManager.INSTANCE.GetAllNotDeleted<ClientPriceCategory>().ToList());

            return BuildReport();
        }

        /// <summary>Builds the report for the chosen department, date and price category.</summary>
        public bool BuildReport()
        {
            if (Department == null)
            {
                records = new List<MenuReportRecord>();
                gridReport.DataSource = records;
                return true;
            }

            var report = MenuReportHelper.GetPriceList(this, ReportDate, Department, false, PriceCategory);
            if (report == null)
            {
                return false;
            }

            records = report.OrderBy(r => r.Group).ThenBy(r => r.Name).ToList();
            gridReport.DataSource = records;
            return true;
        }
    }
}
