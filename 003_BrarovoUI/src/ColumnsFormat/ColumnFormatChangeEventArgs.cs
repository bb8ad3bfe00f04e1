/*
 * Carries the format string in effect before a column format change and the one just chosen.
 */
using System;
using DevExpress.XtraGrid.Columns;

namespace Brarovo.UI.ColumnsFormat
{
    public class ColumnFormatChangeEventArgs: EventArgs
    {
        public String PreviousFormat { get; set; }
        public String SelectedFormat { get; set; }
    }
}
