using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;

namespace Brarovo.UI.MenuManagement
{
    /// <summary>
    /// The data of a menu change document item that does not depend on the department: items
    /// equal by it are merged into one item for all their departments.
    /// </summary>
    public class TreeMenuChangeDocumentItemMerged
    {
        private readonly TreeMenuChangeDocumentItem item;

        public TreeMenuChangeDocumentItemMerged(TreeMenuChangeDocumentItem item)
        {
            this.item = item;
        }

        public override bool Equals(object obj)
        {
            var other = obj as TreeMenuChangeDocumentItemMerged;
            if (other == null)
                return false;
            var a = item;
            var b = other.item;
            return Equals(a.ProductSizeKey, b.ProductSizeKey)
                && a.ContainerId == b.ContainerId
                && a.Including == b.Including
                && a.IsDishOfDay == b.IsDishOfDay
                && a.IsFlyerProgram == b.IsFlyerProgram
                && a.NewPrice == b.NewPrice
                && Equals(a.TaxCategory, b.TaxCategory)
                && SameDictionary(a.IncludeForCategories, b.IncludeForCategories)
                && SameDictionary(a.PricesForCategories, b.PricesForCategories);
        }

        public override int GetHashCode()
        {
            var hash = item.ProductSizeKey == null ? 0 : item.ProductSizeKey.GetHashCode();
            hash = hash * 31 + item.Including.GetHashCode();
            hash = hash * 31 + item.NewPrice.GetHashCode();
            return hash;
        }

        private static bool SameDictionary<TKey, TValue>(IDictionary<TKey, TValue> a, IDictionary<TKey, TValue> b)
        {
            if (a == null || a.Count == 0)
                return b == null || b.Count == 0;
            if (b == null || a.Count != b.Count)
                return false;
            return a.All(pair => b.TryGetValue(pair.Key, out var value) && EqualityComparer<TValue>.Default.Equals(pair.Value, value));
        }
    }
}
