using System;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Common.OLAP
{
    /// <summary>
    /// Edits a value filter: a checked list of the field's values; checking an item shows that
    /// value. The filter can be applied while at least one value stays checked.
    /// </summary>
    public class OlapListFilterEditor : UserControl, IOlapFilterEditor
    {
        private readonly OlapListFilter filter;
        private readonly CheckedListBox listBox = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };

        public OlapListFilterEditor(OlapListFilter filter)
        {
            this.filter = filter;
            foreach (var item in filter.Items)
                listBox.Items.Add(item, item.IsChecked);
            listBox.ItemCheck += ListBox_ItemCheck;
            Controls.Add(listBox);
        }

        public event EventHandler<EventArgs<bool>> FilterDefinedChanged;

        private void ListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            filter.Items[e.Index].IsChecked = e.NewValue == CheckState.Checked;
            var handler = FilterDefinedChanged;
            if (handler != null)
                handler(this, new EventArgs<bool>(filter.Items.Any(item => item.IsChecked)));
        }
    }
}
