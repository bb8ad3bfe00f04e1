using System.Windows.Forms;

namespace Brarovo.UI.PrintTemplates.Reports.GoodsMove
{
    /// <summary>
    /// Base of the turnover statement templates: the binding sources of the header and the rows,
    /// which the derived templates bind to their own property and row types.
    /// </summary>
    public abstract class GoodsMoveTemplateContainer : PrintTemplateContainer
    {
        protected BindingSource bindingSourceProperties = new BindingSource();
        protected BindingSource bindingSourceItems = new BindingSource();

        protected GoodsMoveTemplateContainer()
        {
        }
    }
}
