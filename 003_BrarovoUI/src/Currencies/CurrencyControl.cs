using System;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Framework.Common.Currency;
using DevExpress.XtraEditors;

namespace Brarovo.UI.Currencies
{
    /// <summary>
    /// Editor of one currency in the currency dialog: its ISO, short and cent names, the name shown
    /// beside sums, its code, how sums are shown and the smallest note or coin. Values are read
    /// from the record by SetCurrency and written back by UpdateCurrency.
    /// </summary>
    internal class CurrencyControl : XtraUserControl
    {
        private readonly TextEdit textIsoName = new TextEdit { Name = "textIsoName" };
        private readonly TextEdit textShortName = new TextEdit { Name = "textShortName" };
        private readonly TextEdit textShortNameForGui = new TextEdit { Name = "textShortNameForGui" };
        private readonly TextEdit textCentName = new TextEdit { Name = "textCentName" };
        private readonly TextEdit textCode = new TextEdit { Name = "textCode" };
        private readonly SpinEdit spinMinimumDenomination = new SpinEdit { Name = "spinMinimumDenomination" };
        private readonly CheckEdit checkShowFractionalPart = new CheckEdit { Name = "checkShowFractionalPart", Text = "checkShowFractionalPart" };
        private readonly CheckEdit checkShowCurrency = new CheckEdit { Name = "checkShowCurrency", Text = "checkShowCurrency" };
        private readonly CheckEdit checkShowCurrencyAfterSum = new CheckEdit { Name = "checkShowCurrencyAfterSum", Text = "checkShowCurrencyAfterSum" };

        private ICurrency currency;

        /// <summary>Raised when the user changes a shown value.</summary>
        public event EventHandler Changed;

        public CurrencyControl()
        {
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true };
            AddRow(layout, "IsoName", textIsoName);
            AddRow(layout, "ShortName", textShortName);
            AddRow(layout, "ShortNameForGui", textShortNameForGui);
            AddRow(layout, "CentName", textCentName);
            AddRow(layout, "Code", textCode);
            AddRow(layout, "MinimumDenomination", spinMinimumDenomination);
            AddRow(layout, string.Empty, checkShowFractionalPart);
            AddRow(layout, string.Empty, checkShowCurrency);
            AddRow(layout, string.Empty, checkShowCurrencyAfterSum);
            Controls.Add(layout);
            foreach (var editor in new BaseEdit[] { textIsoName, textShortName, textShortNameForGui, textCentName, textCode, spinMinimumDenomination,
                checkShowFractionalPart, checkShowCurrency, checkShowCurrencyAfterSum })
                editor.EditValueChanged += (sender, e) => { if (!setting) Changed?.Invoke(this, EventArgs.Empty); };
        }

        private bool setting;

        /// <summary>Read-only shows the values without letting them be edited.</summary>
        public bool ReadOnly
        {
            get { return textIsoName.Properties.ReadOnly; }
            set
            {
                foreach (var editor in new BaseEdit[] { textIsoName, textShortName, textShortNameForGui, textCentName, textCode, spinMinimumDenomination,
                    checkShowFractionalPart, checkShowCurrency, checkShowCurrencyAfterSum })
                    editor.Properties.ReadOnly = value;
            }
        }

        /// <summary>A caption and its editor; an editor without one (a check box) spans both columns.</summary>
        private static void AddRow(TableLayoutPanel layout, string caption, Control editor)
        {
            if (caption.Length > 0)
                layout.Controls.Add(new Label { Text = caption, AutoSize = true });
            layout.Controls.Add(editor);
            if (caption.Length == 0)
            {
                layout.SetColumnSpan(editor, 2);
                editor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            }
        }

        /// <summary>Shows the record's values.</summary>
        public void SetCurrency(ICurrency record)
        {
            setting = true;
            currency = record;
            textIsoName.EditValue = record.IsoName;
            textShortName.EditValue = record.ShortName;
            textShortNameForGui.EditValue = record.ShortNameForGui;
            textCentName.EditValue = record.CentName;
            textCode.EditValue = record.Code;
            spinMinimumDenomination.EditValue = record.MinimumDenomination;
            checkShowFractionalPart.Checked = record.ShowFractionalPart;
            checkShowCurrency.Checked = record.ShowCurrency;
            checkShowCurrencyAfterSum.Checked = record.ShowCurrencyAfterSum;
            setting = false;
        }

        /// <summary>The first input error (ISO name and the name shown beside sums are required), else null.</summary>
        public string ValidateContols()
        {
            if (string.IsNullOrWhiteSpace(Convert.ToString(textIsoName.EditValue)))
                return "IsoName";
            if (string.IsNullOrWhiteSpace(Convert.ToString(textShortNameForGui.EditValue)))
                return "ShortNameForGui";
            return null;
        }

        /// <summary>Writes the shown values back into the record.</summary>
        public void UpdateCurrency()
        {
            currency.IsoName = Convert.ToString(textIsoName.EditValue);
            currency.ShortName = Convert.ToString(textShortName.EditValue);
            currency.ShortNameForGui = Convert.ToString(textShortNameForGui.EditValue);
            currency.CentName = Convert.ToString(textCentName.EditValue);
            currency.Code = Convert.ToString(textCode.EditValue);
            currency.MinimumDenomination = Convert.ToDecimal(spinMinimumDenomination.EditValue ?? 0m);
            currency.ShowFractionalPart = checkShowFractionalPart.Checked;
            currency.ShowCurrency = checkShowCurrency.Checked;
            currency.ShowCurrencyAfterSum = checkShowCurrencyAfterSum.Checked;
        }
    }
}
