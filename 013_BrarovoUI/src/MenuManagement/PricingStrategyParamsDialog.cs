using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;

namespace Brarovo.UI.MenuManagement
{
    /// <summary>Asks how the prices of a client price category are computed: the markup in percent and the rounding.</summary>
    public class PricingStrategyParamsDialog : XtraForm
    {
        private readonly ClientPriceCategory priceCategory;
        private readonly NumericUpDown markupPercent = new NumericUpDown { Name = "markupPercent", Dock = DockStyle.Top, DecimalPlaces = 2, Minimum = -100, Maximum = 10000 };
        private readonly ComboBox roundMode = new ComboBox { Name = "roundMode", Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly NumericUpDown precision = new NumericUpDown { Name = "precision", Dock = DockStyle.Top, DecimalPlaces = 2, Minimum = 0, Maximum = 1000, Value = 0.01m };

        public PricingStrategyParamsDialog(ClientPriceCategory priceCategory)
        {
            this.priceCategory = priceCategory;
            roundMode.Items.AddRange(RoundMode.VALUES);
            roundMode.SelectedIndex = 0;
            var buttonOk = new Button { Name = "buttonOk", Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            var buttonCancel = new Button { Name = "buttonCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Controls.Add(precision);
            Controls.Add(roundMode);
            Controls.Add(markupPercent);
            Controls.Add(buttonOk);
            Controls.Add(buttonCancel);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>The strategy entered on the dialog.</summary>
        public PricingStrategy Result
        {
            get { return new PricingStrategy(priceCategory, markupPercent.Value, new RoundRule((RoundMode)roundMode.SelectedItem, precision.Value)); }
        }

        public decimal MarkupPercent
        {
            get { return markupPercent.Value; }
            set { markupPercent.Value = value; }
        }
    }
}
