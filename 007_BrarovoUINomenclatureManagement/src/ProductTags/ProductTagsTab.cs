/*
 * Hosts the product tags manager as a tab page. CreateControl builds a ProductTagsManagerForm and
 * calls SetData on it before handing it to the base tab page. GetTabPageId always reports the
 * fixed id "ProductTags".
 */
namespace Brarovo.UI.NomenclatureManagement.ProductTags
{
    using System.Windows.Forms;
    using Brarovo.Framework.UI.Common;
    using Brarovo.UI.NomenclatureManagement.ProductTags.ProductTagsManager;

    public class ProductTagsTab : BaseTabPage
    {
        private const string Id = "ProductTags";

        public ProductTagsTab(string baseTabName)
            : base(baseTabName)
        {
        }

        public ProductTagsTab(string tabBaseName, int? tabHelpIndex)
            : base(tabBaseName, tabHelpIndex)
        {
        }

        public override UserControl CreateControl()
        {
            var pageControl = new ProductTagsManagerForm();
            
            pageControl.SetData();

            return pageControl;
        }

        public override string GetTabPageId()
        {
            return Id;
        }
    }
}
