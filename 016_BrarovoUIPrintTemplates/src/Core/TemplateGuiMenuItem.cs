using System.Windows.Forms;
using Brarovo.UI.PrintTemplates.Core.Interfaces;

namespace Brarovo.UI.PrintTemplates.Core
{
    /// <summary>A menu item that runs a custom template's command.</summary>
    public class TemplateGuiMenuItem : ToolStripMenuItem
    {
        public TemplateGuiMenuItem(ITemplateCommand command)
            : base(command.Text)
        {
            Command = command;
        }

        public ITemplateCommand Command { get; private set; }
    }
}
