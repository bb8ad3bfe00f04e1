using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Brarovo.UI.Common.Helpers
{
    /// <summary>
    /// Marks controls with a wrong value by their back colour: the colour each control had is
    /// kept, and is given back once the value is right again.
    /// </summary>
    public class ControlColorHelper
    {
        private static readonly Color InvalidBackColor = Color.MistyRose;

        private readonly Dictionary<Control, Color> defaultBackColors = new Dictionary<Control, Color>();

        public void SaveDefaultBackColor(params Control[] controls)
        {
            foreach (var control in controls)
            {
                defaultBackColors[control] = control.BackColor;
            }
        }

        public void SetControlBackColor(Control control, bool valid)
        {
            Color defaultColor;
            if (!defaultBackColors.TryGetValue(control, out defaultColor))
            {
                defaultColor = control.BackColor;
                defaultBackColors[control] = defaultColor;
            }
            control.BackColor = valid ? defaultColor : InvalidBackColor;
        }
    }
}
