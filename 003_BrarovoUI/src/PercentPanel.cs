using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Brarovo.UI
{
    /// <summary>
    /// Panel of the markup percent applied to the delivery prices.
    /// </summary>
    public class PercentPanel : XtraUserControl
    {
        private readonly NumericUpDown numericPercent = new NumericUpDown { Dock = DockStyle.Fill, DecimalPlaces = 2, Minimum = -100, Maximum = 100000 };

        public PercentPanel()
        {
            Controls.Add(numericPercent);
        }

        /// <summary>The percent read by the last <see cref="LoadData"/>.</summary>
        public decimal Percent { get; private set; }

        public void LoadData()
        {
            Percent = numericPercent.Value;
        }
    }
}
