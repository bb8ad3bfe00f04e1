/*
 * Opens modal product editor dialogs over the main application form for a generic entity-editing
 * interface. An optional native product is fixed at construction and handed to every outer-product
 * editor; the parameterless constructor leaves it null.
 */
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;

namespace Brarovo.UI.NomenclatureManagement
{
    public class OuterProductEditFactory : IEntityEditFactory<Product>
    {
        private readonly Product nativeProduct;

        public OuterProductEditFactory()
        {
        }

        public OuterProductEditFactory(Product nativeProduct) : this()
        {
            this.nativeProduct = nativeProduct;
        }

        public Product MakeNewEntity(string name)
        {
            using (var editor = new OuterProductEditor(nativeProduct))
            {
                // Returns the editor's product only when the dialog closes with OK; any other
                // result, such as Cancel, yields null.
                return editor.ShowDialog(MainFormInstance.MainForm) == DialogResult.OK ? editor.FormProduct : null;
            }
        }

        public void ShowEntityEditor(Product supplierProduct)
        {
            // Outer products get the outer editor together with the native product; every other
            // product type goes to the general product editor.
            if (supplierProduct.Type == ProductType.OUTER)
            {
                using (var editor = new OuterProductEditor(supplierProduct, nativeProduct))
                {
                    editor.ShowDialog(MainFormInstance.MainForm);
                }
            }
            else
            {
                using (var editor = new ProductEditorForm())
                {
                    // The general editor is given only the product's id, not the passed instance.
                    editor.SetDataForExistingProduct(supplierProduct.Id);
                    editor.ShowDialog(MainFormInstance.MainForm);
                }
            }
        }
    }
}
