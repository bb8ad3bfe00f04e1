using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI
{
    /// <summary>
    /// The tab that edits a cheque: its dishes above, its payments below. The payments of a
    /// closed session are read only. Unsaved payment edits are offered for saving when the tab
    /// closes.
    /// </summary>
    public class ChequeEditControl : XtraUserControl, ICheckForClose
    {
        private readonly ChequeRecord cheque;
        private readonly DishesControl dishesControl;
        private readonly PaymentsControl paymentsControl;

        public ChequeEditControl(ChequeRecord cheque, DishesControl dishesControl, PaymentsControl paymentsControl, bool isClosed)
        {
            this.cheque = cheque;
            this.dishesControl = dishesControl;
            this.paymentsControl = paymentsControl;

            var split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            dishesControl.Dock = DockStyle.Fill;
            paymentsControl.Dock = DockStyle.Fill;
            split.Panel1.Controls.Add(dishesControl);
            split.Panel2.Controls.Add(paymentsControl);
            Controls.Add(split);

            if (isClosed)
                paymentsControl.MakeReadOnly();
        }

        public ChequeRecord Cheque
        {
            get { return cheque; }
        }

        /// <summary>Payments of the cheque were changed and saved: the cheque list must be read again.</summary>
        public bool IsChanged
        {
            get { return paymentsControl.WasUpdated; }
        }

        public bool CheckForClose()
        {
            if (!paymentsControl.IsChanged)
                return true;

            switch (GuiUtil.ShowYesNоCancelMessageBox(this, Brarovo.GuiCommon.Properties.Resources.SaveDataCaption))
            {
                case DialogResult.Yes:
                    paymentsControl.Save();
                    return !paymentsControl.IsChanged;
                case DialogResult.No:
                    return true;
                default:
                    return false;
            }
        }
    }
}
