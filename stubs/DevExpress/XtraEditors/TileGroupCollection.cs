// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors
{
    public class TileGroupCollection : Collection<TileGroup>
    {
        private readonly TileControl control;

        internal TileGroupCollection(TileControl control)
        {
            this.control = control;
        }

        protected override void InsertItem(int index, TileGroup item)
        {
            item.Control = control;
            base.InsertItem(index, item);
            control.OnContentChanged();
        }
    }
}
