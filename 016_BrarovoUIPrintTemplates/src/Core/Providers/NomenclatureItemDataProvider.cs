using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Models;
using Stimulsoft.Report;

namespace Brarovo.UI.PrintTemplates.Core.Providers
{
    /// <summary>
    /// Nomenclature items (product, size, department, supplier offers, nutrition, allergens) for
    /// custom templates; with modifier amounts for the templates of the "with modifier amounts"
    /// model.
    /// </summary>
    public class NomenclatureItemDataProvider : ITemplateDataProvider
    {
        private readonly List<INomenclatureItemData> items;

        public NomenclatureItemDataProvider(IEnumerable<INomenclatureItemData> items, bool withModifierAmounts)
        {
            this.items = items == null ? new List<INomenclatureItemData>() : items.ToList();
            WithModifierAmounts = withModifierAmounts;
        }

        public IList<INomenclatureItemData> Items
        {
            get { return items; }
        }

        public bool WithModifierAmounts { get; private set; }

        /// <summary>Nomenclature items are entities already stored.</summary>
        public bool IsSavedDocument
        {
            get { return true; }
        }

        public void RegisterData(StiReport report)
        {
            report.RegData("Items", items);
            report.RegData("WithModifierAmounts", WithModifierAmounts);
        }
    }
}
