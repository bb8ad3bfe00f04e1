/*
 * Lets a print factory show a settings dialog owned by a settable parent window.
 */
using System.Windows.Forms;

namespace Brarovo.UI.PrintTemplates.MultiPrintDialog
{
    public interface IPrintFactoryWithSettingsDialog
    {            
        IWin32Window SettingsDialogParent { get; set; }

        void ShowSettingsDialog();
    }
}
