// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class CheckedListBoxControl : System.Windows.Forms.CheckedListBox, System.ComponentModel.ISupportInitialize
    {
        public new virtual object DataSource { get => base.DataSource; set => base.DataSource = value; }
        /// <summary>The items; each reads back as a CheckedListBoxItem whose Value is the added object.</summary>
        public new global::DevExpress.XtraEditors.CheckedListBoxControl.ItemCollection Items => (global::DevExpress.XtraEditors.CheckedListBoxControl.ItemCollection)base.Items;
        protected override global::System.Windows.Forms.ListBox.ObjectCollection CreateItemCollection() { return new global::DevExpress.XtraEditors.CheckedListBoxControl.ItemCollection(this); }
        public class ItemCollection : global::System.Windows.Forms.CheckedListBox.ObjectCollection, System.Collections.IEnumerable
        {
            /// <summary>Lists the items as CheckedListBoxItems, each in the state the list shows.</summary>
            public new System.Collections.IEnumerator GetEnumerator() { for (var i = 0; i < Count; i++) yield return this[i]; }
            private readonly global::System.Windows.Forms.CheckedListBox owner;
            public ItemCollection(global::System.Windows.Forms.CheckedListBox owner) : base(owner) { this.owner = owner; }
            /// <summary>Adds an item in the check state it carries.</summary>
            public new int Add(object item) { var index = base.Add(item); Attach(item, index); return index; }
            public new void Insert(int index, object item) { base.Insert(index, item); Attach(item, index); }
            /// <summary>Adds the items one by one, each in the check state it carries.</summary>
            public new void AddRange(object[] items) { foreach (var item in items) Add(item); }
            /// <summary>Adds a value in the given state; it reads back (and is listed as checked) as a CheckedListBoxItem.</summary>
            public new int Add(object item, bool isChecked) { return Add(item, isChecked ? global::System.Windows.Forms.CheckState.Checked : global::System.Windows.Forms.CheckState.Unchecked); }
            public new int Add(object item, global::System.Windows.Forms.CheckState check)
            {
                var boxItem = item as global::DevExpress.XtraEditors.Controls.CheckedListBoxItem;
                if (boxItem == null) return Add(new global::DevExpress.XtraEditors.Controls.CheckedListBoxItem(item, check));
                boxItem.SetCheckStateSilently(check);
                return Add(boxItem);
            }
            private void Attach(object item, int index)
            {
                var control = owner as global::DevExpress.XtraEditors.CheckedListBoxControl;
                if (control == null || !(item is global::DevExpress.XtraEditors.Controls.CheckedListBoxItem boxItem)) return;
                boxItem.Owner = control;
                // An item added with a state shows it without any check events.
                control.attaching = true;
                try { control.ShowItemCheckState(boxItem); }
                finally { control.attaching = false; }
            }
            /// <summary>The items as the DevExpress item collection; it adds and removes here too.</summary>
            public static implicit operator global::DevExpress.XtraEditors.Controls.CheckedListBoxItemCollection(ItemCollection items)
            {
                var control = (global::DevExpress.XtraEditors.CheckedListBoxControl)items.owner;
                if (control.boundItems == null)
                {
                    control.boundItems = new global::DevExpress.XtraEditors.Controls.CheckedListBoxItemCollection(control);
                    for (var i = 0; i < items.Count; i++) ((System.Collections.Generic.List<global::DevExpress.XtraEditors.Controls.CheckedListBoxItem>)control.boundItems).Add(items[i]);
                }
                return control.boundItems;
            }
            public new global::DevExpress.XtraEditors.Controls.CheckedListBoxItem this[int index]
            {
                get { var item = base[index]; return item as global::DevExpress.XtraEditors.Controls.CheckedListBoxItem ?? new global::DevExpress.XtraEditors.Controls.CheckedListBoxItem(item, owner.GetItemCheckState(index)); }
                set { base[index] = value; }
            }
        }
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public void CheckAll() { for (var i = 0; i < Items.Count; i++) SetItemChecked(i, true); }
        public void UnCheckAll() { for (var i = 0; i < Items.Count; i++) SetItemChecked(i, false); }
        public bool IsAllSelectedItemsChecked() { return default; }
        public int CheckedItemsCount { get; set; }
        public int ItemCount { get; set; }
        public global::DevExpress.XtraEditors.Controls.CheckedListBoxItem GetItem(int indexItemBelowMouse) { return indexItemBelowMouse >= 0 && indexItemBelowMouse < Items.Count ? Items[indexItemBelowMouse] : null; }
        /// <summary>The selected item's value (an item added as a CheckedListBoxItem gives its Value).</summary>
        public new object SelectedValue { get => SelectedItem is global::DevExpress.XtraEditors.Controls.CheckedListBoxItem item ? item.Value : base.SelectedValue; set => base.SelectedValue = value; }
        public bool HotTrackItems { get; set; }
        public global::DevExpress.XtraLayout.LayoutControl StyleController { get; set; }
        public global::DevExpress.XtraEditors.HotTrackSelectMode HotTrackSelectMode { get; set; }
        public new event global::DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;
            public System.Windows.Forms.SortOrder SortOrder { get => Sorted ? System.Windows.Forms.SortOrder.Ascending : System.Windows.Forms.SortOrder.None; set => Sorted = value != System.Windows.Forms.SortOrder.None; }
        public new event global::DevExpress.XtraEditors.ListBoxDrawItemEventHandler DrawItem;
        /// <summary>Raises the item check event with the item's new state.</summary>
        protected override void OnItemCheck(global::System.Windows.Forms.ItemCheckEventArgs ice)
        {
            if (attaching) return;
            var checking = new global::DevExpress.XtraEditors.Controls.ItemCheckingEventArgs { Index = ice.Index, OldValue = ice.CurrentValue, NewValue = ice.NewValue };
            ItemChecking?.Invoke(this, checking);
            ice.NewValue = checking.NewValue;
            (base.Items[ice.Index] as global::DevExpress.XtraEditors.Controls.CheckedListBoxItem)?.SetCheckStateSilently(ice.NewValue);
            base.OnItemCheck(ice);
            ItemCheck?.Invoke(this, new global::DevExpress.XtraEditors.Controls.ItemCheckEventArgs { Index = ice.Index, State = ice.NewValue });
        }
        public new global::DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        /// <summary>Raised before an item's check state changes; the new state may be replaced.</summary>
        public event global::DevExpress.XtraEditors.Controls.ItemCheckingEventHandler ItemChecking;
        private global::DevExpress.XtraEditors.Controls.CheckedListBoxItemCollection boundItems;
        private bool attaching;
        /// <summary>Shows the check state an item was given.</summary>
        internal void ShowItemCheckState(global::DevExpress.XtraEditors.Controls.CheckedListBoxItem item)
        {
            var index = base.Items.IndexOf(item);
            if (index >= 0 && GetItemCheckState(index) != item.CheckState) SetItemCheckState(index, item.CheckState);
        }
        private global::System.Windows.Forms.SelectionMode selectionMode = global::System.Windows.Forms.SelectionMode.One;
        /// <summary>The selection mode set; the underlying check list selects one item at most.</summary>
        public new global::System.Windows.Forms.SelectionMode SelectionMode
        {
            get => selectionMode;
            set { selectionMode = value; base.SelectionMode = value == global::System.Windows.Forms.SelectionMode.None ? value : global::System.Windows.Forms.SelectionMode.One; }
        }
    }
}
