using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Brarovo.UI.Common.Controls
{
    /// <summary>
    /// Edits the public properties of a settings object in a property grid; OK keeps the edits in
    /// the object, which the caller then reads back through <see cref="SelectedObject"/>.
    /// </summary>
    public class PropertySettingsForm : XtraForm
    {
        private readonly PropertyGrid propertyGrid;

        public PropertySettingsForm(object selectedObject, string caption)
        {
            Text = caption;
            ClientSize = new Size(480, 420);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;

            propertyGrid = new PropertyGrid
            {
                Dock = DockStyle.Fill,
                Name = "propertyGrid",
                SelectedObject = selectedObject,
                ToolbarVisible = false,
            };

            var buttonOk = new SimpleButton { Name = "buttonOk", Text = "OK", DialogResult = DialogResult.OK, Width = 90 };
            var buttonCancel = new SimpleButton { Name = "buttonCancel", Text = GuiCommon.Properties.Resources.CancelAction, DialogResult = DialogResult.Cancel, Width = 90 };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonOk);

            Controls.Add(propertyGrid);
            Controls.Add(buttons);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
        }

        public object SelectedObject
        {
            get { return propertyGrid.SelectedObject; }
            set { propertyGrid.SelectedObject = value; }
        }
    }
}
