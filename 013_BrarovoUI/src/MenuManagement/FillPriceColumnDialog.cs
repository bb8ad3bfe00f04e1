using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Brarovo.UI.MenuManagement
{
    /// <summary>Asks where the price column is filled from: the last sale prices or the nomenclature prices.</summary>
    public class FillPriceColumnDialog : XtraForm
    {
        private readonly RadioButton radioLastSalePrice = new RadioButton { Name = "radioLastSalePrice", Text = "LastSalePrice", Checked = true, Dock = DockStyle.Top };
        private readonly RadioButton radioNomenclaturePrice = new RadioButton { Name = "radioNomenclaturePrice", Text = "NomenclaturePrice", Dock = DockStyle.Top };

        public FillPriceColumnDialog()
        {
            var buttonOk = new Button { Name = "buttonOk", Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            var buttonCancel = new Button { Name = "buttonCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Controls.Add(radioNomenclaturePrice);
            Controls.Add(radioLastSalePrice);
            Controls.Add(buttonOk);
            Controls.Add(buttonCancel);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>The kind chosen on the dialog.</summary>
        public FillPriceKind SelectedKind
        {
            get { return radioNomenclaturePrice.Checked ? FillPriceKind.NomenclaturePrice : FillPriceKind.LastSalePrice; }
            set
            {
                radioNomenclaturePrice.Checked = value == FillPriceKind.NomenclaturePrice;
                radioLastSalePrice.Checked = value == FillPriceKind.LastSalePrice;
            }
        }

        /// <summary>Shows the dialog; false when the user cancels.</summary>
        public bool AskFillPriceKind(out FillPriceKind fillPriceKind)
        {
            var ok = ShowDialog() == DialogResult.OK;
            fillPriceKind = SelectedKind;
            return ok;
        }
    }
}
