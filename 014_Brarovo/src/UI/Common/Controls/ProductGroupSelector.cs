using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Common.Controls
{
    /// <summary>
    /// Picks product groups from a drop-down list of the groups not deleted.
    /// </summary>
    public class ProductGroupSelector : XtraUserControl
    {
        private readonly BrarovoCheckedComboBoxEdit groups = new BrarovoCheckedComboBoxEdit();

        public ProductGroupSelector()
        {
            groups.Dock = DockStyle.Fill;
            groups.EditValueChanged += (sender, e) => SelectionChanged?.Invoke(this, EventArgs.Empty);
            Controls.Add(groups);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
                return;
            foreach (var group in EntityManager.INSTANCE.GetAllNotDeleted<ProductGroup>())
                groups.Properties.Items.Add(new CheckedListBoxItem(group));
        }

        public event EventHandler SelectionChanged;

        /// <summary>
        /// The editor that shows the list.
        /// </summary>
        public PopupContainerEdit PopupContainerEdit
        {
            get { return groups; }
        }

        public IEnumerable<ProductGroup> CheckedGroups
        {
            get { return groups.GetCheckedEntities<ProductGroup>(false); }
            set { groups.SetCheckedEntities(value); }
        }
    }
}
