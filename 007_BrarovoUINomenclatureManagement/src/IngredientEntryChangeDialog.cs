/*
 * Replaces an assembly chart collection's ingredient with another product over a chosen date
 * range. The constructor fills the product picker, hiding the collection's dishes and every
 * product found beneath them in the item tree, and sets default dates. The OK handler reads the
 * coefficient, the optional cold and hot losses and the recalculation direction. It builds a
 * changer from them, asks the collection for the affected charts and saves those charts. The
 * check-box handlers enable the matching editors and keep the two recalculation options opposite
 * to each other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;

namespace Brarovo.UI.NomenclatureManagement
{
    /// <summary>
    /// Редактировать состав техкарты
    /// </summary>
    public partial class IngredientEntryChangeDialog : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Collection being edited; its Ingredient is the product being replaced and is preselected
        /// in the picker.
        /// </summary>
        readonly AssemblyChartCollection assemblyChartCollection;
        private readonly TimeSpan TIME_SPAN_1_DAY = TimeSpan.FromDays(1);

        /// <summary>
        /// End of the range: the server maximum date when from-date mode is chosen, otherwise the
        /// period end; throws if neither radio button is checked.
        /// </summary>
        DateTime DateTo
        {
            get
            {
                if (checkEditFromDate.Checked)
                    return DateTimeServerConstants.MAX_DATE.DateTime;

                if (checkEditPeriod.Checked)
                    return pcPeriod.DateTo;

                throw new BrarovoException("Unexpected UI state");
            }
        }

        /// <summary>
        /// Start of the range, chosen by the same radio buttons as DateTo and with the same
        /// exception when neither is checked.
        /// </summary>
        DateTime DateFrom
        {
            get
            {
                if (checkEditFromDate.Checked)
                    return dateEditFromDate.DateTime;

                if (checkEditPeriod.Checked)
                    return pcPeriod.DateFrom;

                throw new BrarovoException("Unexpected UI state");
            }
        }

        /// <param name="assemblyChartCollection">Техкарта</param>
        /// <param name="itemTree">Дерево состава техкарты блюда</param>
        public IngredientEntryChangeDialog(AssemblyChartCollection assemblyChartCollection, AssemblyChartItemTree itemTree)
        {
            // Checked before InitializeComponent so no controls are built for a null collection;
            // itemTree is used below without such a check.
            if (assemblyChartCollection == null)
                throw new ArgumentNullException("assemblyChartCollection");

            InitializeComponent();

            this.assemblyChartCollection = assemblyChartCollection;

            var productCompletionModel = BrarovoCompletionModels.INSTANCE.CreateAssemblyChartProduct();

            // Формирование списка блюд, входящих в состав ТК. Данные блюда не должны быть доступны для выбора пользователю
            var forbiddenProducts = new List<Product>();

            // Only dishes with a non-null node list in the tree contribute; nodes without a
            // product are skipped.
            foreach (var dish in assemblyChartCollection.Dishes)
            {
                if (itemTree.NodesByProduct.ContainsKey(dish) && itemTree.NodesByProduct[dish] != null)
                {
                    itemTree.NodesByProduct[dish].SelectMany(itemTree.GetChildNodesTransitive)
                            .Distinct()
                            .Where(node => node != null && node.NodeProduct != null)
                            .ToList()
                            .ForEach(node => forbiddenProducts.Add(node.NodeProduct));
                }
            }

            // убираем дубликаты
            forbiddenProducts = forbiddenProducts.Distinct().ToList();

            // Hides the collection's own dishes as well as the products collected above.
            productCompletionModel.AddSoftFilter(string.Empty, prod => !assemblyChartCollection.Dishes.Contains(prod) && !forbiddenProducts.Contains(prod));

            rcProduct.Properties.DataModel = productCompletionModel;
            rcProduct.EditValue = assemblyChartCollection.Ingredient;

            // The period cannot start before the configured period start date, or MinDate when
            // none is set.
            pcPeriod.DateFromMinValue = CafeSetup.INSTANCE.PeriodStartDate ?? DateTimeServerConstants.MinDate;
            pcPeriod.DateFrom = DateTimeUtils.BusinessStartDateTime(DateTime.Now);
            pcPeriod.DateTo = pcPeriod.DateFrom;
            // From-date mode defaults to tomorrow's business start, while period mode defaults to
            // today alone.
            dateEditFromDate.DateTime = DateTimeUtils.BusinessStartDateTime(DateTime.Now.AddDays(1));
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // An unchecked loss box yields null rather than zero.
            var coldLoss = checkEditColdLoss.Checked ? Convert.ToDecimal(txtColdLoss.EditValue) : (decimal?)null;
            var hotLoss = checkEditHotloss.Checked ? Convert.ToDecimal(txtHotLoss.EditValue) : (decimal?)null;
            var coeff = Convert.ToDecimal(txtKoef.EditValue);
            
            // With no product selected the click does nothing and the dialog stays open.
            if (rcProduct.EditValue != null)
            {
                var product = (Product)rcProduct.EditValue;
                
                var required = new AssemblyChartProductChanger(DateFrom, assemblyChartCollection.Ingredient, product, coeff, coldLoss, hotLoss, checkEditRecalcDirect.Checked);
                // The upper bound is one day past DateTo, e.g. a DateTo on the 10th passes a bound
                // on the 11th.
                var assemblyCharts = assemblyChartCollection.SetProperties(DateFrom, DateTo + TIME_SPAN_1_DAY, required);
                
                // The dialog closes with OK only after a successful save; if the save fails, the
                // dialog stays open.
                if (AssemblyChartCollection.SaveAssemblyCharts(this, assemblyCharts))
                    DialogResult = DialogResult.OK;
            }
        }

        private void checkEditPeriod_CheckedChanged(object sender, EventArgs e)
        {
            pcPeriod.Enabled = checkEditPeriod.Checked;
        }

        private void checkEditFromDate_CheckedChanged(object sender, EventArgs e)
        {
            labelFromDate.Enabled = dateEditFromDate.Enabled =  checkEditFromDate.Checked;
        }

        private void checkEditColdLoss_CheckedChanged(object sender, EventArgs e)
        {
            txtColdLoss.Enabled = checkEditColdLoss.Checked;
        }

        private void checkEditHotloss_CheckedChanged(object sender, EventArgs e)
        {
            txtHotLoss.Enabled = checkEditHotloss.Checked;
        }

        private void checkEditRecalcBack_CheckedChanged(object sender, EventArgs e)
        {
            // Each handler sets the other box to the opposite value; the echoed event writes back
            // the value already there, so the pair settles without looping.
            checkEditRecalcDirect.Checked = !checkEditRecalcBack.Checked;
        }

        private void checkEditRecalcDirect_CheckedChanged(object sender, EventArgs e)
        {
            checkEditRecalcBack.Checked = !checkEditRecalcDirect.Checked;
        }
    }
}
