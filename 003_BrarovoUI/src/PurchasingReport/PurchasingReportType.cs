using System.Collections.Generic;
using DevExpress.XtraPivotGrid;

namespace Brarovo.UI.PurchasingReport
{
    /// <summary>
    /// Тип построения отчета по закупкам
    /// </summary>
    internal class PurchasingReportType
    {
        private readonly string layoutName;

        /// <summary>
        /// The layoutName argument is stored raw; the public LayoutName adds a type prefix.
        /// </summary>
        public PurchasingReportType(string name, string layoutName,
            IEnumerable<PivotGridField> groupFields,
            IEnumerable<PivotGridField> aggregationFields)
        {
            this.layoutName = layoutName;

            Name = name;
            GroupFields = groupFields;
            AggregationFields = aggregationFields;
        }

        /// <summary>
        /// Имя лейаута (внутреннее)
        /// </summary>
        public string LayoutName => GetType().Name + "_" + layoutName;

        /// <summary>
        /// Имя отчета (внешнее, для отображения)
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Поля для группировки отчета
        /// </summary>
        public IEnumerable<PivotGridField> GroupFields { get; private set; }

        /// <summary>
        /// Поля для агрегации отчета
        /// </summary>
        public IEnumerable<PivotGridField> AggregationFields { get; private set; }

        /// <summary>
        /// Returns the display name so the type can be bound directly to a list or combo box.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
