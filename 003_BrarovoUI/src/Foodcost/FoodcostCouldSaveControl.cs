using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Foodcost
{
    /// <summary>
    /// The "could save" page of the what-if analysis: for a base and a research period it asks
    /// the server how much could have been saved on purchases (prices of invoices and price
    /// lists of each period, every department, every product group).
    /// </summary>
    public class FoodcostCouldSaveControl : XtraUserControl
    {
        private readonly DateEdit dateBaseFrom = new DateEdit();
        private readonly DateEdit dateBaseTo = new DateEdit();
        private readonly DateEdit dateResearchFrom = new DateEdit();
        private readonly DateEdit dateResearchTo = new DateEdit();
        private readonly SimpleButton buttonCalculate = new SimpleButton();
        private readonly LabelControl labelResult = new LabelControl();

        public FoodcostCouldSaveControl()
        {
            var resources = new ComponentResourceManager(typeof(FoodcostCouldSaveControl));
            var layout = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 3 };
            layout.Controls.Add(new LabelControl { Text = resources.GetString("labelBasePeriod.Text") }, 0, 0);
            layout.Controls.Add(dateBaseFrom, 1, 0);
            layout.Controls.Add(dateBaseTo, 2, 0);
            layout.Controls.Add(new LabelControl { Text = resources.GetString("labelResearchPeriod.Text") }, 0, 1);
            layout.Controls.Add(dateResearchFrom, 1, 1);
            layout.Controls.Add(dateResearchTo, 2, 1);
            buttonCalculate.Text = resources.GetString("buttonCalculate.Text");
            layout.Controls.Add(buttonCalculate, 1, 2);
            layout.Controls.Add(labelResult, 0, 3);
            layout.SetColumnSpan(labelResult, 3);
            Controls.Add(layout);

            // The research period is the current month up to today, the base period the month before.
            var monthBegin = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dateResearchFrom.DateTime = monthBegin;
            dateResearchTo.DateTime = DateTime.Today;
            dateBaseFrom.DateTime = monthBegin.AddMonths(-1);
            dateBaseTo.DateTime = monthBegin.AddDays(-1);
            buttonCalculate.Click += (sender, e) => Calculate();
        }

        /// <summary>The server's answer of the last calculation; null before one or when it failed.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public FoodcostCouldSaveData Data { get; private set; }

        private void Calculate()
        {
            var resources = new ComponentResourceManager(typeof(FoodcostCouldSaveControl));
            if (dateBaseTo.DateTime < dateBaseFrom.DateTime || dateResearchTo.DateTime < dateResearchFrom.DateTime)
            {
                labelResult.Text = resources.GetString("labelResult.PeriodError");
                return;
            }
            var departments = EntityManager.INSTANCE.GetAllNotDeleted<DepartmentEntity>().ToList();
            Data = FoodcostHelper.GetCouldSaveData(this,
                dateBaseFrom.DateTime.Date, dateBaseTo.DateTime.Date,
                dateResearchFrom.DateTime.Date, dateResearchTo.DateTime.Date,
                departments, null,
                new FoodcostPricesSource(dateResearchFrom.DateTime.Date, dateResearchTo.DateTime.Date, true, true),
                new FoodcostPricesSource(dateBaseFrom.DateTime.Date, dateBaseTo.DateTime.Date, true, true));
            labelResult.Text = resources.GetString(Data == null ? "labelResult.NoData" : "labelResult.Calculated");
        }
    }
}
