/*
 * Warning-level rule that rejects a null image combo value or blank text and passes other
 * controls.
 */
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.InputConfiguration {
    public class NotEmptyControlValidationRule : ValidationRule {
        public NotEmptyControlValidationRule() {
            ErrorType = ErrorType.Warning;
            ErrorText = Resources.ControlValidatorValueNotNullEmptyStringError;
        }

        public override bool Validate(Control control, object value) {
            // Tested before TextEdit because an image combo derives from TextEdit and holds a
            // non-string value that the string cast would reject.
            if (control is ImageComboBoxEdit) {
                return value != null;
            }
            if (control is TextEdit != false) {
                return !string.IsNullOrWhiteSpace((string) value);
            }
            return true;
        }
    }
}
