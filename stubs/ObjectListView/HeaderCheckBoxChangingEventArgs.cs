// Stand-in for ObjectListView (not served by NuGet): the header checkbox of a column is about to change.
using System.ComponentModel;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class HeaderCheckBoxChangingEventArgs : CancelEventArgs
    {
        public HeaderCheckBoxChangingEventArgs(OLVColumn column, CheckState newCheckState)
        {
            Column = column;
            NewCheckState = newCheckState;
        }

        public OLVColumn Column { get; }

        public CheckState NewCheckState { get; }
    }
}
