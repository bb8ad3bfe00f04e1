using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Brarovo.Data;

namespace Brarovo.UI.Common.Controls.DropDownTreeProductControl
{
    /// <summary>
    /// A drop-down chooser of several products out of the product tree; its text lists the chosen products.
    /// </summary>
    public class DropDownTreeProductControl : PopupContainerEdit
    {
        public delegate void TreeListStateChanged();

        /// <summary>Raised when the set of chosen products changes.</summary>
        public event TreeListStateChanged OnTreeListStateChanged;

        private readonly HashSet<Product> selectedProducts = new HashSet<Product>();
        private List<ProductGroup> groups = new List<ProductGroup>();
        private List<Product> products = new List<Product>();
        private AppearanceObject appearance;

        public AppearanceObject Appearance
        {
            get { return appearance ?? (appearance = new AppearanceObject()); }
        }

        public bool PopupClosingOnEmptyHitDisabled { get; set; }

        /// <summary>The groups of the tree.</summary>
        public IList<ProductGroup> Groups
        {
            get { return groups; }
        }

        /// <summary>The products offered for choice.</summary>
        public IList<Product> Products
        {
            get { return products; }
        }

        /// <summary>Fills the tree with the groups and products and marks the chosen ones (none when <paramref name="selected"/> is null).</summary>
        public void InitializeProductChooser(IEnumerable<ProductGroup> productGroups, IEnumerable<Product> allProducts, IEnumerable<Product> selected)
        {
            groups = productGroups != null ? productGroups.ToList() : new List<ProductGroup>();
            products = allProducts != null ? allProducts.ToList() : new List<Product>();
            selectedProducts.Clear();
            if (selected != null)
                selectedProducts.UnionWith(selected.Where(p => p != null));
            UpdateProductChooser();
        }

        public void SetSelectedProducts(HashSet<Product> selected)
        {
            selectedProducts.Clear();
            if (selected != null)
                selectedProducts.UnionWith(selected.Where(p => p != null));
            UpdateProductChooser();
            RaiseStateChanged();
        }

        /// <summary>Ticks or unticks one product, as a click in the tree does.</summary>
        public void SetProductChecked(Product product, bool isChecked)
        {
            if (isChecked ? selectedProducts.Add(product) : selectedProducts.Remove(product))
            {
                UpdateProductChooser();
                RaiseStateChanged();
            }
        }

        public List<Product> GetSelectedProducts()
        {
            return selectedProducts.ToList();
        }

        /// <summary>Shows the chosen products, by name, as the editor's text.</summary>
        public void UpdateProductChooser()
        {
            Text = string.Join(", ", selectedProducts.Select(p => p.NameLocal).OrderBy(n => n));
        }

        private void RaiseStateChanged()
        {
            var handler = OnTreeListStateChanged;
            if (handler != null)
                handler();
        }
    }
}
