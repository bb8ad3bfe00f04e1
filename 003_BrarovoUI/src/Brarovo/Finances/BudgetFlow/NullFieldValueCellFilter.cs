/*
 * Marks, for one pivot grid field, the value cells whose value is null as unnecessary. It does
 * nothing until Enable is set to true, and Prepare does no work.
 */
using System.Collections.Generic;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Data;
using Brarovo.UI.Common.Controls.BrarovoPivotGrid;

namespace Brarovo.Finances.BudgetFlow
{
    /// <summary>
    /// Filter for empty cells of the given field
    /// </summary>
    internal class NullFieldValueCellFilter : IPivotGridFilter
    {
        private readonly PivotGridField field;

        private bool enable;

        public NullFieldValueCellFilter(PivotGridField field)
        {
            this.field = field;
        }

        public bool Enable
        {
            set { enable = value; }
        }

        public List<FieldValueCell> GetUnnecessaryCell(FieldValueCell cell)
        {
            List<FieldValueCell> list = new List<FieldValueCell>();
            // When disabled, or when asked about another field's cell, it returns null rather than
            // an empty list. Otherwise the list holds the cell only if its value is null.
            if (!enable || cell.Field != field)
                return null;
            if (cell.Value == null)
                list.Add(cell);
            return list;
        }

        public void Prepare(PivotCustomFieldValueCellsEventArgs e) { }
    }
}
