using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.Configuration.DeliverySettings.DeliveryAppearanceSettings
{
    /// <summary>
    /// Tab content for the delivery appearance settings: one row per delivery status with its font
    /// and back colours, the switch that enables the settings, and save/cancel. Closing asks before
    /// unsaved edits are dropped.
    /// </summary>
    public class DeliveryAppearanceSettingsGridControl : XtraUserControl, ICheckForClose
    {
        private readonly DeliveryAppearanceSettingsController controller;
        private readonly DeliveryAppearanceSettingsModel model;

        private readonly CheckEdit checkEnableSettings = new CheckEdit { Text = "Enable appearance settings", Dock = DockStyle.Top };
        private readonly GridControl grid = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView gridView = new GridView();
        private readonly SimpleButton buttonFontColor = new SimpleButton { Text = "Font colour...", AutoSize = true };
        private readonly SimpleButton buttonBackColor = new SimpleButton { Text = "Back colour...", AutoSize = true };
        private readonly SimpleButton buttonSaveAndClose = new SimpleButton { Text = "Save and close", AutoSize = true };
        private readonly SimpleButton buttonCancel = new SimpleButton { Text = "Cancel" };
        private bool loading;

        public DeliveryAppearanceSettingsGridControl(DeliveryAppearanceSettingsController controller, DeliveryAppearanceSettingsModel model)
        {
            if (controller == null)
            {
                throw new ArgumentNullException(@"controller");
            }
            if (model == null)
            {
                throw new ArgumentNullException(@"model");
            }
            this.controller = controller;
            this.model = model;

            grid.MainView = gridView;
            gridView.Columns.Add(new GridColumn { FieldName = "StatusName", Caption = "Status", Visible = true });
            gridView.Columns.Add(new GridColumn { FieldName = "FontColor", Caption = "Font colour", Visible = true });
            gridView.Columns.Add(new GridColumn { FieldName = "BackColor", Caption = "Back colour", Visible = true });

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonSaveAndClose);
            buttons.Controls.Add(buttonBackColor);
            buttons.Controls.Add(buttonFontColor);
            Controls.Add(grid);
            Controls.Add(checkEnableSettings);
            Controls.Add(buttons);

            checkEnableSettings.CheckedChanged += (s, e) =>
            {
                if (!loading)
                {
                    this.model.EnableSettings = checkEnableSettings.Checked;
                }
                grid.Enabled = checkEnableSettings.Checked;
            };
            buttonFontColor.Click += (s, e) => ChooseColor(true);
            buttonBackColor.Click += (s, e) => ChooseColor(false);
            buttonSaveAndClose.Click += buttonSaveAndClose_Click;
            buttonCancel.Click += (s, e) => Close();
        }

        /// <summary>
        /// Fills the model from the settings in the entity cache and shows it.
        /// </summary>
        public void LoadData()
        {
            loading = true;
            try
            {
                controller.InitModel(model);
                model.CancelChanging();
                grid.DataSource = model.ListRecords;
                checkEnableSettings.Checked = model.EnableSettings;
                grid.Enabled = model.EnableSettings;
            }
            finally
            {
                loading = false;
            }
        }

        private void ChooseColor(bool font)
        {
            var record = gridView.GetFocusedRow() as DeliveryAppearanceSettingsListRecord;
            if (record == null)
            {
                return;
            }
            using (var dialog = new ColorDialog { Color = font ? record.FontColor : record.BackColor })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                if (font)
                {
                    record.FontColor = dialog.Color;
                }
                else
                {
                    record.BackColor = dialog.Color;
                }
            }
            gridView.RefreshData();
        }

        private void buttonSaveAndClose_Click(object sender, EventArgs e)
        {
            // The tab stays open when saving fails, so the user keeps the edits.
            if (controller.Save(model).Succeed)
            {
                Close();
            }
        }

        private void Close()
        {
            TabManager.INSTANCE.DeleteCurrentTab();
        }

        public bool CheckForClose()
        {
            return !model.IsChanged || GuiUtil.ContinueWithUnsavedData(MainFormInstance.MainForm) == DialogResult.Yes;
        }
    }
}
