using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Brarovo.UI.Validation;

namespace Brarovo.UI.Egais {
    /// <summary>
    /// Colours the background of EGAIS form controls by their validation state. A control's own
    /// colour is remembered by SaveDefaultBackColor and given back for a valid or a reset control.
    /// </summary>
    public class EgaisConfigUiExecutor {
        private readonly Dictionary<Control, Color> defaultBackColors = new Dictionary<Control, Color>();

        public void SaveDefaultBackColor(params Control[] controls) {
            foreach (var control in controls) {
                defaultBackColors[control] = control.BackColor;
            }
        }

        /// <summary>
        /// Gives the control back its saved colour.
        /// </summary>
        public void SetControlBackColor(Control control) {
            SetControlBackColor(control, ValidationResultType.Success);
        }

        public void SetControlBackColor(Control control, bool isValid) {
            SetControlBackColor(control, isValid ? ValidationResultType.Success : ValidationResultType.Error);
        }

        public void SetControlBackColor(Control control, ValidationResultType resultType) {
            if (control == null) {
                return;
            }
            switch (resultType) {
                case ValidationResultType.Error:
                case ValidationResultType.RejectTransaction:
                    control.BackColor = EgaisApperanceConstants.ColorErrorBackColor;
                    break;
                case ValidationResultType.Warning:
                    control.BackColor = EgaisApperanceConstants.ColorWarningBackColor;
                    break;
                case ValidationResultType.Information:
                    control.BackColor = EgaisApperanceConstants.ColorInfoBackColor;
                    break;
                default:
                    Color defaultColor;
                    control.BackColor = defaultBackColors.TryGetValue(control, out defaultColor) ? defaultColor : Color.Empty;
                    break;
            }
        }
    }
}
