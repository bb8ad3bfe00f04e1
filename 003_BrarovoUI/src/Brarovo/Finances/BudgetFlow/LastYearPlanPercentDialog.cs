/*
 * Dialog whose OK and Cancel buttons close it; Percent unboxes the decimal typed into its editor.
 */
using DevExpress.XtraEditors;

namespace Brarovo.Finances.BudgetFlow
{
    public partial class LastYearPlanPercentDialog : XtraForm
    {
        public LastYearPlanPercentDialog()
        {
            InitializeComponent();
        }

        public decimal Percent => (decimal)textEditValue.EditValue;
    }
}
