using System.Windows.Forms;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.PrintTemplates.Properties;

namespace Brarovo.UI.PrintTemplates.Manager
{
    /// <summary>
    ///   Вкладка менеджера шаблонов печати.
    /// </summary>
    public class PrintTemplateManagerTab : BaseTabPage
    {
        private readonly bool showCustomTemplates;

        public PrintTemplateManagerTab()
            : this(false)
        {
        }

        /// <param name="showCustomTemplates">Open the tab on the custom templates page.</param>
        public PrintTemplateManagerTab(bool showCustomTemplates)
            : base(Resources.PrintTemplatesManagerTabName)
        {
            this.showCustomTemplates = showCustomTemplates;
        }

        public PrintTemplateManagerTab(int? tabHelpIndex, bool showCustomTemplates)
            : base(Resources.PrintTemplatesManagerTabName, tabHelpIndex)
        {
            this.showCustomTemplates = showCustomTemplates;
        }

        public override UserControl CreateControl()
        {
            return new PrintTemplateManager(showCustomTemplates);
        }

        public override string GetTabPageId()
        {
            return "PrintTemplateManagerTab";
        }

        public override bool LoadData(UserControl control)
        {
            ((PrintTemplateManager) control).InitRecords();
            return true;
        }

        public override bool Closed(UserControl control)
        {
            ((PrintTemplateManager) control).Close();
            return base.Closed(control);
        }
    }
}
