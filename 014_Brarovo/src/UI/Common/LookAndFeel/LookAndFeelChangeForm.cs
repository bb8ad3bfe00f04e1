using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Common;

namespace Brarovo.UI.Common.LookAndFeel
{
    /// <summary>
    /// Chooses the theme of the back office: OK keeps the chosen theme in the settings and shows it
    /// at once.
    /// </summary>
    public class LookAndFeelChangeForm : XtraForm
    {
        private readonly ListBox listThemes = new ListBox();
        private readonly SimpleButton buttonOk = new SimpleButton();
        private readonly SimpleButton buttonCancel = new SimpleButton();

        public LookAndFeelChangeForm()
        {
            Text = "LookAndFeelChangeForm";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;

            listThemes.Dock = DockStyle.Fill;
            listThemes.DisplayMember = "Name";
            foreach (var theme in LookAndFeelManager.Instance.AvailableThemes)
                listThemes.Items.Add(theme);
            listThemes.SelectedItem = LookAndFeelManager.Instance.ConfiguredTheme;

            buttonOk.Text = "buttonOk";
            buttonOk.DialogResult = DialogResult.OK;
            buttonOk.Click += (sender, e) => ApplySelectedTheme();
            buttonCancel.Text = "buttonCancel";
            buttonCancel.DialogResult = DialogResult.Cancel;
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonOk);
            Controls.Add(listThemes);
            Controls.Add(buttons);
        }

        public UiTheme SelectedTheme
        {
            get { return listThemes.SelectedItem as UiTheme; }
            set { listThemes.SelectedItem = value; }
        }

        /// <summary>
        /// Keeps the chosen theme in the settings file and makes it the shown one.
        /// </summary>
        public void ApplySelectedTheme()
        {
            var theme = SelectedTheme;
            if (theme == null)
                return;
            Config.UiThemeNameOverride = theme.Name;
            Config.Save();
            theme.GeneralApply();
        }
    }
}
