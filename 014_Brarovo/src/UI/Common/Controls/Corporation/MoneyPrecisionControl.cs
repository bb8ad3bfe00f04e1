using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Brarovo.UI.Common.Controls.Corporation
{
    /// <summary>
    /// The number of decimal places money amounts are kept with (0 to 4).
    /// </summary>
    public class MoneyPrecisionControl : XtraUserControl
    {
        private readonly SpinEdit spinMoneyPrecision = new SpinEdit { Name = "spinMoneyPrecision", Dock = DockStyle.Top };

        public event EventHandler Changed;

        public MoneyPrecisionControl()
        {
            spinMoneyPrecision.Properties.MinValue = 0;
            spinMoneyPrecision.Properties.MaxValue = 4;
            spinMoneyPrecision.Properties.IsFloatValue = false;
            spinMoneyPrecision.EditValueChanged += (sender, args) => Changed?.Invoke(this, EventArgs.Empty);
            Controls.Add(spinMoneyPrecision);
        }

        public int MoneyPrecision
        {
            get { return (int)spinMoneyPrecision.Value; }
            set { spinMoneyPrecision.Value = value; }
        }
    }
}
