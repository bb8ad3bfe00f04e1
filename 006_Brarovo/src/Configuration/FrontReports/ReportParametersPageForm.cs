using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.Configuration.FrontReports
{
    /// <summary>
    /// Edits the name and prompt of a parameter page of a front report (or of a new page). Saving
    /// needs a name that no other page of the report has; the page is then handed to the callback.
    /// </summary>
    public sealed class ReportParametersPageForm : XtraForm
    {
        private readonly ReportParametersPage page;
        private readonly ISet<string> existingPageNames;
        private readonly Action<ReportParametersPage> saveCallback;

        private readonly TextEdit textEditName = new TextEdit { Name = "textEditName", Dock = DockStyle.Top };
        private readonly MemoEdit memoEditPrompt = new MemoEdit { Name = "memoEditPrompt", Dock = DockStyle.Fill };
        private readonly SimpleButton buttonSave = new SimpleButton { Name = "buttonSave", Text = "OK", Dock = DockStyle.Right };
        private readonly SimpleButton buttonCancel = new SimpleButton { Name = "buttonCancel", Text = "Cancel", Dock = DockStyle.Right, DialogResult = DialogResult.Cancel };

        internal ReportParametersPageForm(ReportParametersPage page, ISet<string> existingPageNames, Action<ReportParametersPage> saveCallback)
        {
            Verify.ArgumentNotNull(existingPageNames, "existingPageNames");
            Verify.ArgumentNotNull(saveCallback, "saveCallback");
            this.page = page;
            this.existingPageNames = existingPageNames;
            this.saveCallback = saveCallback;

            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            buttons.Controls.Add(buttonSave);
            buttons.Controls.Add(buttonCancel);
            Controls.Add(memoEditPrompt);
            Controls.Add(textEditName);
            Controls.Add(buttons);
            AcceptButton = buttonSave;
            CancelButton = buttonCancel;
            StartPosition = FormStartPosition.CenterParent;

            textEditName.Text = page == null ? string.Empty : page.Name;
            memoEditPrompt.Text = page == null ? string.Empty : page.Prompt;
            buttonSave.Click += (sender, args) => Save();
        }

        internal string PageName
        {
            get { return textEditName.Text; }
            set { textEditName.Text = value; }
        }

        internal string Prompt
        {
            get { return memoEditPrompt.Text; }
            set { memoEditPrompt.Text = value; }
        }

        /// <summary>Checks the name, writes the values into the page and closes; false when the name is refused.</summary>
        internal bool Save()
        {
            var name = (textEditName.Text ?? string.Empty).Trim();
            if (name.IsNullOrEmpty())
            {
                GuiUtil.ShowErrorMessage(this, Resources.FrontReportParametersPageEmptyNameErrorMessage);
                return false;
            }
            if (existingPageNames.Contains(name))
            {
                GuiUtil.ShowErrorMessage(this, Resources.FrontReportParametersPageDuplicateNameErrorMessage);
                return false;
            }
            var result = page ?? new ReportParametersPage();
            result.Name = name;
            result.Prompt = memoEditPrompt.Text;
            saveCallback(result);
            DialogResult = DialogResult.OK;
            Close();
            return true;
        }
    }
}
