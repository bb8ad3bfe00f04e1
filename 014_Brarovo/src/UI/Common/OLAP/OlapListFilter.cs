using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Data;

namespace Brarovo.UI.Common.OLAP
{
    /// <summary>
    /// The value filter of a pivot field as its popup edits it: one item for each value, checked
    /// when the value is shown.
    /// </summary>
    public class OlapListFilter
    {
        private readonly List<PivotGridFilterItem> items = new List<PivotGridFilterItem>();

        public OlapListFilter(PivotGridField field)
        {
            Field = field;
            FilterType = PivotFilterType.Included;
        }

        public PivotGridField Field { get; private set; }

        public List<PivotGridFilterItem> Items
        {
            get { return items; }
        }

        public PivotFilterType FilterType { get; set; }

        /// <summary>True when some value is hidden.</summary>
        public virtual bool HasFilter
        {
            get { return items.Any(item => !item.IsChecked); }
        }

        /// <summary>
        /// The values the criteria is made of: with an include filter the shown values, with an
        /// exclude filter the hidden ones.
        /// </summary>
        public IEnumerable<object> GetCheckedValues
        {
            get
            {
                var shown = FilterType == PivotFilterType.Included;
                return items.Where(item => item.IsChecked == shown).Select(item => item.Value).ToList();
            }
        }
    }
}
