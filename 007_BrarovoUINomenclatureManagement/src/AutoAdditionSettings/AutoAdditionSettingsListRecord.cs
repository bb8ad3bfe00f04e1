/*
 * Flattens one AutoAdditionSettingsItem into display strings for the grid, keeping the original
 * item in Source so edit and delete can pass it back to the controller.
 */
using System.Linq;
using Brarovo.Data;

namespace Brarovo.UI.NomenclatureManagement.AutoAdditionSettings
{
    public class AutoAdditionSettingsListRecord
    {
        private const string InitiatorProductsSeparator = ";";
        public string Product { get; set; }
        public decimal Quantity { get; set; }
        public string AutoAdditionType { get; set; }
        public string InitiatorProducts { get; set; }
        public bool Deleted { get; set; }

        public AutoAdditionSettingsItem Source { get; private set; }

        public AutoAdditionSettingsListRecord(AutoAdditionSettingsItem source)
        {
            Source = source;
            var prods = new string[source.InitiatorProducts.Count];
            // The initiator products' local names are copied in their original order; for an empty
            // list the result is an empty string.
            source.InitiatorProducts.Select(p => p.NameLocal).ToList().CopyTo(prods, 0);
            Product = source.Product.NameLocal;
            Quantity = source.Quantity;
            AutoAdditionType = source.AutoAdditionType.ToString();
            // For example, initiators named A and B become "A;B".
            InitiatorProducts = string.Join(InitiatorProductsSeparator, prods);
            Deleted = source.Deleted;
        }
    }
}
