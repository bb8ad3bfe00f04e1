using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.UI.NomenclatureManagement.Properties;
using GuiCommonResources = Brarovo.GuiCommon.Properties.Resources;

namespace Brarovo.UI.NomenclatureManagement
{
    /// <summary>
    /// Asks for the button colours of a product or group of the quick menu: the background and
    /// the text colour. The caller fills both editors and reads them back after OK.
    /// </summary>
    internal class ChangeColorForm : XtraForm
    {
        internal readonly ColorEdit colorEditBack = new ColorEdit();
        internal readonly ColorEdit colorEditText = new ColorEdit();

        /// <param name="name">The name of the product or group, shown in the caption.</param>
        /// <param name="isCategory">Whether it is a group (its name is then shown as the group's).</param>
        public ChangeColorForm(string name, bool isCategory)
        {
            Text = isCategory ? Resources.FastMenuProductListRecordGroupTypeName + ": " + name : name;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(320, 120);

            var label = new LabelControl { Text = Resources.NomenclatureColumnListButtonColor, Location = new Point(12, 12), AutoSize = true };
            colorEditBack.Location = new Point(12, 36);
            colorEditBack.Width = 140;
            colorEditText.Location = new Point(168, 36);
            colorEditText.Width = 140;

            var buttonOk = new SimpleButton { Text = GuiCommonResources.SaveActionCaption, DialogResult = DialogResult.OK, Location = new Point(152, 84), Width = 75 };
            var buttonCancel = new SimpleButton { Text = GuiCommonResources.CancelAction, DialogResult = DialogResult.Cancel, Location = new Point(233, 84), Width = 75 };

            Controls.AddRange(new Control[] { label, colorEditBack, colorEditText, buttonOk, buttonCancel });
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
        }
    }
}
