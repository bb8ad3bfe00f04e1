using System.Drawing;
using DevExpress.XtraEditors;
using FrameworkResources = Brarovo.Framework.Properties.Resources;

namespace Brarovo.UI.Common.Helpers
{
    /// <summary>
    /// Shows the result of a check in a label: "Yes" in green for true, "No" in red for false,
    /// and nothing for an unknown (null) result.
    /// </summary>
    public static class BoolToDisplayValueConverter
    {
        public static void PrintSuccessOrFailed(this LabelControl label, bool? value)
        {
            if (!value.HasValue)
            {
                label.Text = string.Empty;
                return;
            }
            label.Text = value.Value ? FrameworkResources.Yes : FrameworkResources.No;
            label.Appearance.ForeColor = value.Value ? Color.Green : Color.Red;
        }
    }
}
