using System.Linq;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Controls.ChildWindow;

namespace Brarovo.UI.PrintTemplates.Core
{
    /// <summary>
    /// Keeps the template editor windows; one window per package.
    /// </summary>
    public class ChildWindowsTemplateManager : ChildWindowsManagerBase
    {
        public TemplateEditorWindow ShowDesigner(TemplatePackage package)
        {
            var window = Windows.OfType<TemplateEditorWindow>().FirstOrDefault(win => win.Id == package.Guid);
            if (window != null)
            {
                ShowPresentWindow(window, MainFormInstance.MainForm, false);
                return window;
            }

            window = new TemplateEditorWindow(package);
            ShowNewWindow(window, MainFormInstance.MainForm, false);
            return window;
        }
    }
}
