/*
 * Warning-level rule accepting text that parses as an unsigned 32-bit integer; controls that are
 * not text editors pass.
 */
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.InputConfiguration {
    public class UnsignedIntControlValidationRule : ValidationRule {
        public UnsignedIntControlValidationRule() {
            ErrorType = ErrorType.Warning;
            ErrorText = Resources.StringHasIncorrectFormat;
        }

        public override bool Validate(Control control, object value) {
            uint res;
            if (control is TextEdit) {
                var str = (string) value;
                // For example, "42" passes, while "", "-1" and "4294967296", which overflows uint,
                // fail.
                return !string.IsNullOrWhiteSpace(str) && uint.TryParse(str, out res);
            }
            return true;
        }
    }
}
