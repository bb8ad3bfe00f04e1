using System;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.NomenclatureManagement.Properties;
using GuiCommonResources = Brarovo.GuiCommon.Properties.Resources;

namespace Brarovo.UI.NomenclatureManagement
{
    /// <summary>
    /// The dialog that edits an accounting category's name and code. OK keeps the dialog open
    /// while either is empty or taken by another category that is not deleted; otherwise it writes
    /// them into <see cref="AccountingCategory"/> and closes with OK.
    /// </summary>
    public class AccountingCategoryControl : DevExpress.XtraEditors.XtraForm
    {
        private readonly Brarovo.Framework.UI.Common.BrarovoTextEdit textName = new Brarovo.Framework.UI.Common.BrarovoTextEdit { Name = "textName" };
        private readonly Brarovo.Framework.UI.Common.BrarovoTextEdit textCode = new Brarovo.Framework.UI.Common.BrarovoTextEdit { Name = "textCode" };
        private readonly DevExpress.XtraEditors.SimpleButton buttonOK = new DevExpress.XtraEditors.SimpleButton { Name = "buttonOK", Text = "OK" };
        private readonly DevExpress.XtraEditors.SimpleButton buttonCancel = new DevExpress.XtraEditors.SimpleButton { Name = "buttonCancel", DialogResult = DialogResult.Cancel };

        public AccountingCategoryControl()
            : this(new AccountingCategory(Guid.NewGuid()))
        {
        }

        public AccountingCategoryControl(AccountingCategory accountingCategory)
        {
            AccountingCategory = accountingCategory;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(360, 120);
            buttonCancel.Text = GuiCommonResources.CancelAction;

            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 3 };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            layout.Controls.Add(new Label { Text = GuiCommonResources.NameCaption, AutoSize = true }, 0, 0);
            layout.Controls.Add(textName, 1, 0);
            layout.Controls.Add(new Label { Text = Resources.NomenclatureColumnListCode, AutoSize = true }, 0, 1);
            layout.Controls.Add(textCode, 1, 1);
            var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Fill, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonOK);
            layout.Controls.Add(buttons, 0, 2);
            layout.SetColumnSpan(buttons, 2);
            Controls.Add(layout);
            textName.Dock = textCode.Dock = DockStyle.Fill;
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            buttonOK.Click += buttonOK_Click;

            textName.Text = accountingCategory.Name;
            textCode.Text = accountingCategory.Code;
        }

        /// <summary>The category edited; its name and code change only when OK is accepted.</summary>
        public AccountingCategory AccountingCategory { get; private set; }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            var name = (textName.Text ?? string.Empty).Trim();
            var code = (textCode.Text ?? string.Empty).Trim();
            var others = EntityManager.INSTANCE.GetAllNotDeleted<AccountingCategory>(c => c.Id != AccountingCategory.Id);
            string error = null;
            if (name.Length == 0)
                error = Resources.AccountingCategoryNameCanNotBeEmptyMessage;
            else if (others.Any(c => string.Equals(c.Name, name, StringComparison.CurrentCultureIgnoreCase)))
                error = Resources.AccountingCategoryNameNotUniqueErrorMessage;
            else if (code.Length == 0)
                error = Resources.AccountingCategoryCodeCanNotBeEmptyMessage;
            else if (others.Any(c => string.Equals(c.Code, code, StringComparison.CurrentCultureIgnoreCase)))
                error = Resources.AccountingCategoryCodeNotUniqueErrorMessage;
            if (error != null)
            {
                GuiUtil.ShowErrorMessage(this, error, Text);
                return;
            }
            AccountingCategory.Name = name;
            AccountingCategory.Code = code;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
