// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>Layout of a list box: finds which item lies under a point.</summary>
    public class BaseListBoxViewInfo
    {
        private readonly System.Windows.Forms.ListBox owner;

        public BaseListBoxViewInfo(System.Windows.Forms.ListBox owner) { this.owner = owner; }

        /// <summary>The item under <paramref name="point"/> (client coordinates), or null when there is none.</summary>
        public ItemInfo GetItemInfoByPoint(System.Drawing.Point point)
        {
            if (owner == null) return null;
            var index = owner.IndexFromPoint(point);
            if (index < 0 || index >= owner.Items.Count) return null;
            return new ItemInfo(index, owner.Items[index], owner.GetItemRectangle(index));
        }

        /// <summary>One item of the list: its index, the item itself and its bounds.</summary>
        public class ItemInfo
        {
            public ItemInfo(int index, object item, System.Drawing.Rectangle bounds)
            {
                Index = index;
                Item = item;
                Bounds = bounds;
            }

            public int Index { get; }

            public object Item { get; }

            public System.Drawing.Rectangle Bounds { get; }
        }
    }
}
