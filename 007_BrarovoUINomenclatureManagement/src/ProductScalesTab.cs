/*
 * Adds the product scales screen as a tab page with the fixed id "ProductScales", using the base
 * name as its title and a new ProductScalesControl as its content.
 */
using System.Windows.Forms;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.NomenclatureManagement
{
    public class ProductScalesTab : BaseTabPage
    {
        private const string Id = "ProductScales";

        public ProductScalesTab(string baseName) : base(baseName, 223)
        {
        }

        public override UserControl CreateControl()
        {
            return new ProductScalesControl();
        }

        public override string GetTabPageName()
        {
            return tabBaseName;
        }

        public override string GetTabPageId()
        {
            return Id;
        }
    }
}
