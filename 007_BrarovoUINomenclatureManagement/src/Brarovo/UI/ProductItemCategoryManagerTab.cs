/*
 * Supplies a tab page whose content is a new ProductItemCategoryManager and whose id is the
 * runtime name of the tab's class.
 */
namespace Brarovo.UI
{
    using Brarovo.Framework.UI.Common;
    using System.Windows.Forms;

    public class ProductItemCategoryManagerTab : BaseTabPage
    {
        public ProductItemCategoryManagerTab(string tabBaseName, int? tabHelpIndex) : base(tabBaseName, tabHelpIndex)
        {
        }

        public override UserControl CreateControl() => 
            new ProductItemCategoryManager();

        /// <summary>
        /// GetType is virtual-free and reports the runtime type, so a subclass would return its own
        /// class name here.
        /// </summary>
        public override string GetTabPageId() => 
            base.GetType().Name;
    }
}
