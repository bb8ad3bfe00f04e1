using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Data;

namespace Brarovo.UI.Common.Controls.BrarovoPivotGrid
{
    /// <summary>
    /// Дополняет поведение из PivotGridNativeDataSource возможностью указать кастомный список значений для поля
    /// </summary>
    public class PivotGridExternalDataSource : PivotGridNativeDataSource
    {
        public PivotGridExternalDataSource(PivotGridData pivotGridData)
            : base(pivotGridData)
        {
        }

        /// <summary>
        /// Custom values are used only when this source belongs to a BrarovoPivotGrid with custom
        /// values enabled. In every other case the base list is returned.
        /// </summary>
        protected override object[] GetUniqueFieldValuesCore(PivotGridFieldBase field, bool sortValues)
        {
            object[] customValues = null;

            if (GridData is BrarovoPivotGridViewInfoData brarovoPivotData)
            {
                if (brarovoPivotData.GridControl is BrarovoPivotGrid brarovoPivotGrid)
                {
                    if (brarovoPivotGrid.IsCustomFieldUniqueValuesEnabled)
                    {
                        customValues = brarovoPivotGrid.GetCustomFieldUniqueValue(field);
                    }
                }
            }
            // A null custom result falls back to the base values. An empty array is returned as
            // is, giving a field with no values.
            return customValues ?? (object[]) base.GetUniqueFieldValuesCore(field, sortValues);
        }
    }
}
