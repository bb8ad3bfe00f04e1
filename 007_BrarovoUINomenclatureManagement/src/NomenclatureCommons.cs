/*
 * Opens editors for products and product groups. Every product overload funnels into the
 * three-argument OpenProductEditor and uses the Base tab where no tab is given. Overloads that
 * take a null product or group do nothing.
 */
using System;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.NomenclatureManagement;
using Brarovo.UI.NomenclatureManagement.Managers;
using Brarovo.UI.Common.Controls.ChildWindow;

namespace Brarovo.UI.NomenclatureManagement
{
    public class NomenclatureCommons : IOpenNomenclatureElement
    {
        public void OpenProductEditor(Product product)
        {
            if (product == null)
                return;
            OpenProductEditor (product.Id, ProductEditorTabs.Base);
        }

        public void OpenProductEditor(Product product, ProductEditorTabs tab)
        {
            if (product == null)
                return;
            OpenProductEditor(product.Id, tab);
        }

        public void OpenProductEditor(Guid id)
        {
            OpenProductEditor (id, ProductEditorTabs.Base);
        }

        public void OpenProductEditor(Guid id, ProductEditorTabs tab)
        {
            OpenProductEditor(id, tab, null);
        }

        /// <summary>
        /// Asks the child-window manager to show the existing product's form, then switches tab and
        /// focuses productToFocus, which is null when reached through the shorter overloads.
        /// </summary>
        public void OpenProductEditor(Guid id, ProductEditorTabs tab, Product productToFocus)
        {
            var manager = ChildWindowsHelper.Instance.GetManager<ChildWindowsProductManager>();

            var form = manager.ShowForExistingProduct(id, false);

            form.OpenTab(tab);

            form.SetFocusOnProductInAc(productToFocus);

        }
        
        public void OpenProductGroupEditor(ProductGroup group)
        {
            if (group == null)
                return;
            OpenProductGroupEditor(group.Id);
        }

        /// <summary>
        /// Shows the group editor modally over the main form; the using block disposes it once the
        /// dialog closes.
        /// </summary>
        public void OpenProductGroupEditor (Guid group)
        {
            using (var form = new GroupEditor(group, false))
                form.ShowDialog(MainFormInstance.MainForm);
        }

        /// <summary>
        /// Always opens on the Modifiers tab and passes productToFocus along.
        /// </summary>
        public void OpenProductEditor(Product product, Product productToFocus) {
            if (product == null) return;
            OpenProductEditor(product.Id, ProductEditorTabs.Modifiers, productToFocus);
        }
    }
}
