using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using DevExpress.XtraGrid.Views.Grid;

namespace Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard
{
    /// <summary>
    /// Pastes whole rows: each row on the clipboard becomes a new record at the end of the grid's
    /// data source, filled through the pastable columns.
    /// </summary>
    public class BrarovoGridClipboardDataLoader
    {
        /// <summary>
        /// Returns the data source indexes of the records pasted.
        /// </summary>
        public virtual List<int> Load(BrarovoGridClipboard clipboard, BrarovoClipboardData data)
        {
            var indexes = new List<int>();
            var list = clipboard.DataList;
            var recordType = list == null ? null : ElementType(list);
            if (recordType == null)
                return indexes;
            var columns = PastedColumns(clipboard.GridView).ToList();
            foreach (var values in data.DataSource)
            {
                var record = Activator.CreateInstance(recordType, true);
                foreach (var column in columns)
                {
                    object value;
                    if (values.TryGetValue(column.BoundedDataId, out value))
                        SetValue(record, column, value);
                }
                if (!clipboard.AcceptsRecord(record))
                    continue;
                indexes.Add(list.Add(record));
                clipboard.RaiseAfterPasteRecord(record);
            }
            return indexes;
        }

        protected static IEnumerable<IBrarovoGridClipboardColumn> PastedColumns(GridView view)
        {
            return view.Columns.OfType<IBrarovoGridClipboardColumn>()
                .Where(column => column.AllowPaste && !string.IsNullOrEmpty(column.BoundedDataId));
        }

        protected static void SetValue(object record, IBrarovoGridClipboardColumn column, object value)
        {
            var property = TypeDescriptor.GetProperties(record)[column.Column.FieldName];
            if (property == null || property.IsReadOnly)
                return;
            if (value == null || property.PropertyType.IsInstanceOfType(value))
                property.SetValue(record, value);
        }

        private static Type ElementType(IList list)
        {
            var itemsType = list.GetType().GetInterfaces()
                .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>));
            if (itemsType != null)
                return itemsType.GetGenericArguments()[0];
            return list.Count > 0 && list[0] != null ? list[0].GetType() : null;
        }
    }
}
