// Stand-in for ObjectListView (not served by NuGet): lets a handler colour the row of an object.
using System;

namespace BrightIdeasSoftware
{
    public class FormatRowEventArgs : EventArgs
    {
        public FormatRowEventArgs(OLVListItem item)
        {
            Item = item;
        }

        public OLVListItem Item { get; }

        public object Model => Item.RowObject;
    }
}
