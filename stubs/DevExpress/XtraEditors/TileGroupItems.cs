// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors
{
    public class TileGroupItems : Collection<TileItem>
    {
        private readonly TileGroup group;

        internal TileGroupItems(TileGroup group)
        {
            this.group = group;
        }

        protected override void InsertItem(int index, TileItem item)
        {
            item.Group = group;
            base.InsertItem(index, item);
            group.Control?.OnContentChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Group = null;
            base.RemoveItem(index);
            group.Control?.OnContentChanged();
        }

        protected override void ClearItems()
        {
            foreach (var item in this)
                item.Group = null;
            base.ClearItems();
            group.Control?.OnContentChanged();
        }
    }
}
