// Stand-in for ObjectListView (not served by NuGet): the list row of one object.
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class OLVListItem : ListViewItem
    {
        public OLVListItem(object rowObject)
        {
            RowObject = rowObject;
        }

        public object RowObject { get; }

        public bool Enabled { get; internal set; } = true;
    }
}
