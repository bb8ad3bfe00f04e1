using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Common.Controls.Stores
{
    /// <summary>
    /// Shared part of the store selection variants: a caption and a checked list of the stores
    /// of the entity cache.
    /// </summary>
    public abstract class StoreSelectionControlBase : XtraUserControl, IStoreSelectionControl<Store>
    {
        private readonly LabelControl captionLabel = new LabelControl();
        private readonly BrarovoCheckedComboBoxEdit storesEdit = new BrarovoCheckedComboBoxEdit();
        private List<Store> items = new List<Store>();

        protected StoreSelectionControlBase()
        {
            captionLabel.Dock = DockStyle.Left;
            storesEdit.Dock = DockStyle.Fill;
            storesEdit.EditValueChanged += (sender, args) => OnChanged();
            Controls.Add(storesEdit);
            Controls.Add(captionLabel);
        }

        public event EventHandler Changed;

        public IEnumerable<Store> SelectedItems
        {
            get
            {
                var selected = storesEdit.GetCheckedEntities<Store>(false);
                // With "select all" nothing checked means every store.
                return selected.Count == 0 && IsNeedSelectAll ? items.ToList() : selected;
            }
            set
            {
                storesEdit.SetCheckedEntities(value);
                OnChanged();
            }
        }

        public IEnumerable<Store> Items
        {
            get { return items; }
            set
            {
                items = (value ?? Enumerable.Empty<Store>()).ToList();
                FillItems(false);
            }
        }

        public Control SubscribedControl
        {
            get { return storesEdit; }
        }

        public string Caption
        {
            get { return captionLabel.Text; }
            set { captionLabel.Text = value; }
        }

        public bool IsNeedSelectAll { get; set; }

        public bool NeedCheckAll { get; set; }

        public void InitData(bool isCheckAll)
        {
            items = EntityManager.INSTANCE.GetAllNotDeleted<Store>().OrderBy(GetStoreText).ToList();
            FillItems(isCheckAll || NeedCheckAll);
        }

        public void FilterData(Func<Store, bool> filter)
        {
            var selected = new HashSet<Store>(storesEdit.GetCheckedEntities<Store>(false));
            items = items.Where(filter).ToList();
            FillItems(false);
            storesEdit.SetCheckedEntities(items.Where(selected.Contains));
            OnChanged();
        }

        public void ShowMenu()
        {
            storesEdit.ShowPopup();
        }

        /// <summary>The text a store is listed with.</summary>
        protected abstract string GetStoreText(Store store);

        private void FillItems(bool checkAll)
        {
            storesEdit.Properties.Items.Clear();
            foreach (var store in items)
            {
                storesEdit.Properties.Items.Add(new CheckedListBoxItem(store, GetStoreText(store), checkAll ? CheckState.Checked : CheckState.Unchecked));
            }
            storesEdit.RefreshEditValue();
            OnChanged();
        }

        private void OnChanged()
        {
            var handler = Changed;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}
