using System.Windows.Forms;

namespace Brarovo.UI.PrintTemplates.Core.Interfaces
{
    /// <summary>
    /// Gives a screen its custom template repository and the window its dialogs belong to.
    /// </summary>
    public interface ITemplateDirector
    {
        ITemplateRepository Repository { get; }

        Control Owner { get; }
    }
}
