using System;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Controls;

namespace Brarovo.UI.NomenclatureManagement
{
    /// <summary>
    /// Creates and edits products from a completion list through the product card.
    /// </summary>
    public class ProductEditFactory : IEntityEditFactory<Product>
    {
        private readonly ProductType productType;

        /// <summary>New products are goods, as in the card for an alcohol product.</summary>
        public ProductEditFactory()
            : this(ProductType.GOODS)
        {
        }

        /// <summary>Without a type (a list that names no default) new products are goods.</summary>
        public ProductEditFactory(ProductType productType)
        {
            this.productType = productType ?? ProductType.GOODS;
        }

        /// <summary>
        /// Opens the card for a new product of the factory's type with the typed name, outside any
        /// group; returns the saved product, or null when the card is cancelled.
        /// </summary>
        public Product MakeNewEntity(string name)
        {
            using (var editor = new ProductEditorForm())
            {
                editor.SetDataForNewProduct(Guid.Empty, productType, name ?? string.Empty);
                return editor.ShowDialog(MainFormInstance.MainForm) == DialogResult.OK ? editor.Product : null;
            }
        }

        public void ShowEntityEditor(Product product)
        {
            using (var editor = new ProductEditorForm())
            {
                editor.SetDataForExistingProduct(product.Id);
                editor.ShowDialog(MainFormInstance.MainForm);
            }
        }
    }
}
