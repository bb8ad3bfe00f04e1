// Stand-in for ObjectListView (not served by NuGet): the checkbox of a cell is about to change.
using System.ComponentModel;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class SubItemCheckingEventArgs : CancelEventArgs
    {
        public SubItemCheckingEventArgs(OLVColumn column, object rowObject, int subItemIndex, CheckState newValue)
        {
            Column = column;
            RowObject = rowObject;
            SubItemIndex = subItemIndex;
            NewValue = newValue;
        }

        public OLVColumn Column { get; }

        public object RowObject { get; }

        public int SubItemIndex { get; }

        public CheckState NewValue { get; }
    }
}
