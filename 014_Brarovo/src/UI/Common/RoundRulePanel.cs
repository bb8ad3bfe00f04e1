using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common.Currency;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Panel of the rounding rule for new prices: the rounding mode and the precision, at first those of the settings.
    /// </summary>
    public class RoundRulePanel : XtraUserControl
    {
        private readonly ComboBox comboBoxRoundMode = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Left };
        private readonly TextBox textBoxPrecision = new TextBox { Dock = DockStyle.Fill };

        public RoundRulePanel()
        {
            comboBoxRoundMode.Items.Add(RoundMode.MATH);
            comboBoxRoundMode.Items.Add(RoundMode.UP);
            var rule = Config.RoundRule;
            comboBoxRoundMode.SelectedItem = rule != null && rule.RoundMode == RoundMode.UP ? RoundMode.UP : RoundMode.MATH;
            textBoxPrecision.Text = (rule?.Precision ?? CurrencyHelper.CurrencyMinPrecision()).ToString();
            Controls.Add(textBoxPrecision);
            Controls.Add(comboBoxRoundMode);
        }

        /// <summary>The rule read by the last <see cref="LoadData"/>.</summary>
        public RoundRule RoundRule { get; private set; }

        /// <summary>True when the precision is a number not below the smallest currency precision.</summary>
        public bool ValidateControl()
        {
            decimal precision;
            return decimal.TryParse(textBoxPrecision.Text, out precision) && precision >= CurrencyHelper.CurrencyMinPrecision();
        }

        public void LoadData()
        {
            decimal precision;
            decimal.TryParse(textBoxPrecision.Text, out precision);
            RoundRule = new RoundRule((RoundMode)comboBoxRoundMode.SelectedItem, precision);
        }
    }
}
