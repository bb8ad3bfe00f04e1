/*
 * Applies cold and hot loss values to a collection of assembly charts over a chosen date range.
 * The constructor limits the period and start-date pickers to the collection's chart date span,
 * then fills each loss field when all records share one value. On OK, each ticked loss field
 * supplies its value and each unticked one supplies null. These values, the date range and the
 * recalc direction go to the collection's SetProperties. The dialog closes with OK only when
 * saving the changed charts succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;

using Brarovo.UI.Common;

namespace Brarovo.UI.NomenclatureManagement
{
    public partial class IngredientEntryLossEditDialog : XtraForm
    {
        private readonly IList<IngredientEntryRecord> records;
        private readonly AssemblyChartCollection assemblyChartCollection;
        private decimal? coldLoss, hotLoss;

        private readonly Product reportProduct;

        /// <summary>
        /// In start-date mode the range is open-ended up to the server maximum date; in period mode
        /// it ends at the period's end. If neither radio is checked, both date properties throw.
        /// </summary>
        private DateTime DateTo
        {
            get
            {
                if (checkEditFromDate.Checked) return DateTimeServerConstants.MAX_DATE.DateTime;
                if (checkEditPeriod.Checked) return pcPeriod.DateTo;
                throw new BrarovoException("Unexpected UI state");
            }
        }

        private DateTime DateFrom
        {
            get
            {
                if (checkEditFromDate.Checked) return dateEditFromDate.DateTime;
                if (checkEditPeriod.Checked) return pcPeriod.DateFrom;
                throw new BrarovoException("Unexpected UI state");
            }
        }

        public IngredientEntryLossEditDialog(IList<IngredientEntryRecord> records, AssemblyChartCollection assemblyChartCollection)
        {
            if (assemblyChartCollection == null) throw new ArgumentNullException("assemblyChartCollection");

            this.InitializeComponent();

            this.records = records;
            this.reportProduct = assemblyChartCollection.Ingredient;
            this.assemblyChartCollection = assemblyChartCollection;

            DateTime minDate, maxDate;
            assemblyChartCollection.CalcMinAndMaxChartDatesOrDefault(out minDate, out maxDate);

            pcPeriod.SetPeriod(DatePeriod.CUSTOM);
            // The chained assignment sets the period start and both pickers' minimums to the
            // earliest chart date.
            pcPeriod.DateFrom = pcPeriod.DateFromMinValue = pcPeriod.DateToMinValue = minDate;
            pcPeriod.DateToMaxValue = pcPeriod.DateFromMaxValue = maxDate;
            var today = DateTimeUtils.BusinessStartDateTime(DateTime.Now);
            // The end defaults to today's business start when that falls after the start and
            // within the maximum, otherwise to the maximum. With a span of 1 Jan to 1 Jun, today
            // 10 Mar gives 10 Mar and today 5 Jul gives 1 Jun.
            pcPeriod.DateTo = today > pcPeriod.DateFrom && today <= pcPeriod.DateToMaxValue ? today : pcPeriod.DateToMaxValue;

            dateEditFromDate.Properties.MinValue = minDate;
            // The default start is tomorrow's business start clamped into [minDate, maxDate], so
            // with maxDate already past it becomes maxDate.
            dateEditFromDate.DateTime = DateTimeUtils.Min(maxDate, DateTimeUtils.Max(minDate, DateTimeUtils.BusinessStartDateTime(DateTime.Now.AddDays(1))));
            dateEditFromDate.Properties.MaxValue = maxDate;

            this.CalculateLosses();
        }

        private void CalculateLosses()
        {
            // With no records, both loss fields keep their designer defaults.
            if (records.IsEmpty()) return;

            // A field is prefilled only when every record has the same loss as the first; mixed
            // values leave it unfilled.
            if (records.All(rec => rec.ColdLoss == records[0].ColdLoss))
            {
                txtColdLoss.EditValue = records[0].ColdLoss;
            }
            if (records.All(rec => rec.HotLoss == records[0].HotLoss))
            {
                txtHotLoss.EditValue = records[0].HotLoss;
            }
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // Null tells the changer to leave that loss untouched; Convert.ToDecimal reads the
            // editor's value, which the designer forbids from being null.
            coldLoss = this.checkEditColdLoss.Checked ? Convert.ToDecimal(this.txtColdLoss.EditValue) : (decimal?)null;
            hotLoss = this.checkEditHotLoss.Checked ? Convert.ToDecimal(this.txtHotLoss.EditValue) : (decimal?)null;

            var changedCharts = assemblyChartCollection.SetProperties(DateFrom, DateTo,
                new AssemblyChartLossesChanger(coldLoss, hotLoss, this.checkEditRecalcDirect.Checked, reportProduct));

            // If saving reports failure, DialogResult is not set and the dialog stays open for
            // another attempt.
            if (AssemblyChartCollection.SaveAssemblyCharts(this, changedCharts)) DialogResult = DialogResult.OK;
        }

        private void checkEditFromDate_CheckedChanged(object sender, EventArgs e)
        {
            this.labelFromDate.Enabled = this.dateEditFromDate.Enabled = this.checkEditFromDate.Checked;
        }

        private void checkEditPeriod_CheckedChanged(object sender, EventArgs e)
        {
            this.pcPeriod.Enabled = this.checkEditPeriod.Checked;
        }

        private void checkEditColdLoss_CheckedChanged(object sender, EventArgs e)
        {
            this.txtColdLoss.Enabled = this.checkEditColdLoss.Checked;
        }

        private void checkEditHotLoss_CheckedChanged(object sender, EventArgs e)
        {
            this.txtHotLoss.Enabled = this.checkEditHotLoss.Checked;
        }

        /// <summary>
        /// This handler and the next set the other radio to the opposite state, keeping direct and
        /// back recalculation mutually exclusive.
        /// </summary>
        private void checkEditRecalcDirect_CheckedChanged(object sender, EventArgs e)
        {
            this.checkEditRecalcBack.Checked = !this.checkEditRecalcDirect.Checked;
        }

        private void checkEditRecalcBack_CheckedChanged(object sender, EventArgs e)
        {
            this.checkEditRecalcDirect.Checked = !this.checkEditRecalcBack.Checked;
        }

        /// <summary>
        /// This copies the ingredient's own cold loss percent into the field; it does nothing when
        /// the collection has no ingredient.
        /// </summary>
        private void btnSetColdFromProduct_Click(object sender, EventArgs e)
        {
            if (reportProduct != null)
            {
                txtColdLoss.EditValue = reportProduct.ColdLossPercent;
            }
        }

        private void btnSetHotFromProduct_Click(object sender, EventArgs e)
        {
            if (reportProduct != null)
            {
                txtHotLoss.EditValue = reportProduct.HotLossPercent;
            }
        }
    }
}
