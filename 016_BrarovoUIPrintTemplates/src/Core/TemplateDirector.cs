using System.Windows.Forms;
using Brarovo.UI.PrintTemplates.Core.Interfaces;

namespace Brarovo.UI.PrintTemplates.Core
{
    /// <summary>
    /// Joins a screen to the custom templates kept in the server's binary storage.
    /// </summary>
    public class TemplateDirector : ITemplateDirector
    {
        public TemplateDirector(Control owner)
        {
            Owner = owner;
            Repository = new TemplateRepository();
        }

        public ITemplateRepository Repository { get; }

        public Control Owner { get; }
    }
}
