/*
 * Shows the subreport settings dialog modally and returns its DataModel. The dialog result is not
 * checked, so the settings are returned however the dialog closes.
 */
using System.Windows.Forms;

namespace Brarovo.UI.PrintTemplates.StiSubreports
{
    public static class StiSubreportUtil
    {
        public static StiSubreportSettings ShowSubreportSettingsDialog(IWin32Window parent)
        {
            using (var dialog = new StuSubreportSettingsDialog())
            {
                dialog.SetData();
                dialog.ShowDialog(parent);
                return dialog.DataModel;
            }
        }
    }
}
