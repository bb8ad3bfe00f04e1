using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.Common.Properties;

namespace Brarovo.UI.Common.OLAP
{
    /// <summary>
    /// Asks the name of a new OLAP layout. OK is enabled only for a non-empty name that no existing
    /// layout has.
    /// </summary>
    public class OlapSettingNameForm : XtraForm
    {
        private readonly HashSet<string> existingNames;
        private readonly TextEdit textName = new TextEdit { Dock = DockStyle.Top };
        private readonly SimpleButton buttonOk = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
        private readonly SimpleButton buttonCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };

        public OlapSettingNameForm(string suggestedName, IEnumerable<string> existingNames)
        {
            this.existingNames = new HashSet<string>(existingNames.Where(name => name != null), StringComparer.CurrentCultureIgnoreCase);
            Text = Resources.NewPresetNameCaption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(320, 64);
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 28 };
            buttons.Controls.Add(buttonOk);
            buttons.Controls.Add(buttonCancel);
            Controls.Add(buttons);
            Controls.Add(textName);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            textName.TextChanged += (sender, e) => UpdateOkButton();
            textName.Text = suggestedName ?? string.Empty;
            UpdateOkButton();
        }

        public string SettingName
        {
            get { return textName.Text.Trim(); }
            set { textName.Text = value; }
        }

        public bool IsNameAccepted
        {
            get { return SettingName.Length > 0 && !existingNames.Contains(SettingName); }
        }

        private void UpdateOkButton()
        {
            buttonOk.Enabled = IsNameAccepted;
        }

        /// <summary>A new layout with the entered name, or null when the user cancels.</summary>
        public static OlapReportSetting AskNewSetting(string suggestedName, IEnumerable<string> existingNames)
        {
            using (var form = new OlapSettingNameForm(suggestedName, existingNames))
            {
                if (form.ShowDialog() != DialogResult.OK || !form.IsNameAccepted)
                    return null;
                return new OlapReportSetting(form.SettingName);
            }
        }
    }
}
