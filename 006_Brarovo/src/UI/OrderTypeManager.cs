/*
 * Shows every order type in a read-only grid and lets the user create, edit, delete or restore
 * them through OrderTypeForm and the accounting service. One list of Record wrappers is the grid's
 * data source; LoadData refills it from EntityManager, reapplies the deleted-rows filter and
 * refreshes the grid, and each successful create, edit, delete or restore ends by calling it. The
 * checkbox decides whether deleted rows and their column are shown. When replication is
 * configured, the grid and the New button are disabled and the Enter and Delete keys do nothing.
 * OrderTypeManagerTab hosts the control as a tab page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Mask;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Common.Localization;
using Brarovo.Data;
using Brarovo.Framework;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.DevEx;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.Localization;

namespace Brarovo.UI
{
	public partial class OrderTypeManager : XtraUserControl
	{
        /// <summary>
        /// Read-only adapter whose property names match the FieldName of each grid column (Name,
        /// Type, IsDefault, Deleted), so the grid binds to them directly.
        /// </summary>
        private class Record
        {
            private readonly OrderType type;

            public Record(OrderType type)
            {
                this.type = type;
            }

            public OrderType OrderType
            {
                get
                {
                    return type;
                }
            }

            public string Name
            {
                get
                {
                    return type.NameLocal;
                }
            }

            public bool Deleted
            {
                get
                {
                    return type.Deleted;
                }
            }

            public string Type
            {
                get
                {
                    return type.OrderServiceType.GetLocalName();
                }
            }

            public bool IsDefault
            {
                get
                {
                    // Read through GetValueOrFakeDefault, so the grid column and the delete rules
                    // always get a plain bool.
                    return type.DefaultForServiceType.GetValueOrFakeDefault();
                }
            }
        }

        #region ctor

		/// <summary>
		/// Bound once as the grid's DataSource and then only cleared and refilled in place, so the
		/// binding keeps pointing at the same list. Sorting and filtering reorder view rows, so a
		/// row handle must go through GetDataSourceRowIndex before it indexes this list.
		/// </summary>
		private readonly List<Record> records = new List<Record>();

        public OrderTypeManager()
		{
			InitializeComponent();
			gridOrderType.DataSource = records;
			LoadData();
            // With replication configured, both controls are disabled and stay so until the
            // control is recreated.
            buttonNew.Enabled = gridOrderType.Enabled = !CompanySetup.IsReplicationConfigured;
        }

        #endregion

        private void gridOrderType_KeyDown(object sender, KeyEventArgs e)
        {
            // Keyboard shortcuts are blocked separately, so they stay off under replication even
            // if the grid gets focus.
            if (CompanySetup.IsReplicationConfigured) return;
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        if (gridViewOrderType.IsValidFocusedDataRow())
                        {
                            OpenOrderTypeForm(gridViewOrderType.FocusedRowHandle);
                        }
                        break;
                    }
                case Keys.Delete:
                    {
                        if (gridViewOrderType.IsValidFocusedDataRow())
                        {
                            // As the menu allows: delivery and pickup types that are not the default, or a restore.
                            var record = gridViewOrderType.GetRow<Record>(gridViewOrderType.FocusedRowHandle);
                            // && binds tighter than ||, so any deleted row may be restored, while
                            // a live row must be courier delivery or pickup and not the default.
                            if (record.Deleted || record.OrderType.OrderServiceType.In(OrderServiceType.DELIVERY_BY_COURIER, OrderServiceType.DELIVERY_PICKUP) && !record.IsDefault)
                                DeleteRecord(record);
                        }
                        break;
                    }
            }
        }

        private void LoadData()
        {
            records.Clear();
            // Deleted order types are loaded too; FilterRecords hides them from the view rather
            // than leaving them out of the list.
            foreach (var dt in EntityManager.INSTANCE.GetAll<OrderType>())
            {
                records.Add(new Record(dt));
            }
            FilterRecords();
            gridOrderType.RefreshDataSource();
        }

        private void DeleteRecord(Record record)
        {
            // Only restoring a deleted default type is checked: if
            // OrderTypeForm.CheckIsSingleDefaultType returns false, nothing is sent to the
            // service.
            if (record.Deleted && record.OrderType.DefaultForServiceType.GetValueOrFakeDefault() && !OrderTypeForm.CheckIsSingleDefaultType(record.OrderType.OrderServiceType, record.OrderType.NameLocal, record.OrderType.Id, this))
                return;

            // The call toggles the current state: a deleted record is undeleted, a live one is
            // deleted.
            IServiceMethodCall<object> call = record.Deleted
                                                  ? ServiceClientFactory.AccountingService.UndeleteOrderType(record.OrderType)
                                                  : ServiceClientFactory.AccountingService.DeleteOrderType(record.OrderType);
            bool result = new AsyncCallHelper<PenaltyOrBonusType>().Call(call);
            // The list is reloaded only when the call reports success; on failure the grid keeps
            // its old rows.
            if (result)
            {
                LoadData();
            }
        }

		private void gridOrderType_ShowGridMenu(object sender, DevExpress.XtraGrid.Views.Grid.GridMenuEventArgs e)
		{
            // Negative row handles are not data rows, so no menu is built for them.
            if (e.Menu != null && e.HitInfo.RowHandle >= 0)
			{
				var record = records[gridViewOrderType.GetDataSourceRowIndex(e.HitInfo.RowHandle)];

				var addMenu = new DevExpress.Utils.Menu.DXMenuItem(Resources.Add, (o, args) => buttonNew.PerformClick());
				e.Menu.Items.Add(addMenu);

				// The enable rule matches the Delete key; the caption becomes the cancel-deletion
				// text for deleted rows.
				var removeMenu = new DevExpress.Utils.Menu.DXMenuItem(record.Deleted ? Resources.DeletionCancel : Resources.Delete,
					(obj, args) => DeleteRecord(record)) { Enabled = record.Deleted || record.OrderType.OrderServiceType.In(OrderServiceType.DELIVERY_BY_COURIER, OrderServiceType.DELIVERY_PICKUP) && !record.IsDefault};
				e.Menu.Items.Add(removeMenu);

				var editMenu = new DevExpress.Utils.Menu.DXMenuItem(Resources.Edit, (obj, args) =>
																						{
																							using (var form = new OrderTypeForm())
																							{
																								// True when any non-deleted RestaurantSection has
																								// this type as its DefaultOrderType; the form
																								// receives this flag along with the type.
																								bool isUsedInOrderServiceTypes =
																									EntityManager.INSTANCE.GetAllNotDeleted<RestaurantSection>()
																										.Any(s => record.OrderType.Equals(s.DefaultOrderType));
																								form.SetData(record.OrderType, isUsedInOrderServiceTypes);
																								if (form.ShowDialog(MainFormInstance.MainForm) == DialogResult.OK)
																								{
																									LoadData();
																								}
																							}
																						});
				e.Menu.Items.Add(editMenu);
				var refreshMenu = new DevExpress.Utils.Menu.DXMenuItem(Resources.Refresh, (o, args) => LoadData());
				e.Menu.Items.Add(refreshMenu);
			}
		}

        private void buttonNew_Click(object sender, EventArgs e)
        {
            using (var form = new OrderTypeForm())
            {
                // A null order type opens the form for a new one, which is not used by any
                // section.
                form.SetData(null, false);
                if (form.ShowDialog(MainFormInstance.MainForm) == DialogResult.OK)
                {
                    LoadData();
                }
            }
        }

        private void checkDeleted_CheckedChanged(object sender, EventArgs e)
        {
            // The Deleted column is visible only while deleted rows are shown.
            columnDeleted.Visible = checkDeleted.Checked;
            FilterRecords();
        }

        private void FilterRecords()
        {
            // BeginUpdate and EndUpdate batch the clear and add so the grid refilters once;
            // finally ensures EndUpdate runs even if building the filter throws.
            gridViewOrderType.ActiveFilter.BeginUpdate();
            try
            {
                gridViewOrderType.ActiveFilter.Clear();
                if (!checkDeleted.Checked)
                {
                    // Unchecked means hide deleted rows; checked leaves the filter empty, so every
                    // row is shown.
                    gridViewOrderType.ActiveFilter.Add(gridViewOrderType.Columns["Deleted"],
                        new ColumnFilterInfo("[Deleted]=false"));
                }
            }
            finally
            {
                gridViewOrderType.ActiveFilter.EndUpdate();
            }
        }

        private void gridOrderType_DoubleClick(object sender, EventArgs e)
        {
            // The mouse position is converted to grid coordinates; only a hit on a row cell opens
            // the form, so clicks on headers or empty space do nothing.
            var hit = gridViewOrderType.CalcHitInfo((sender as Control).PointToClient(MousePosition));
            if (hit.InRowCell)
            {
                OpenOrderTypeForm(hit.RowHandle);
            }
        }

        private void OpenOrderTypeForm(int rowIndex)
        {
            // rowIndex is a view row handle, not a list index, hence the conversion.
            var orderType = records[gridViewOrderType.GetDataSourceRowIndex(rowIndex)].OrderType;
            using (var form = new OrderTypeForm())
            {
                bool isUsedInOrderServiceTypes =
                    EntityManager.INSTANCE.GetAllNotDeleted<RestaurantSection>()
                        .Any(s => orderType.Equals(s.DefaultOrderType));
                form.SetData(orderType, isUsedInOrderServiceTypes);
                if (form.ShowDialog(MainFormInstance.MainForm) == DialogResult.OK)
                {
                    // Here the reload is queued through GuiHelper.InvokeLater instead of running
                    // at once as in the menu's edit path.
                    GuiHelper.InvokeLater(LoadData);
                }
            }
        }
    }

    public class OrderTypeManagerTab : BaseTabPage
    {
        public OrderTypeManagerTab(string baseName)
            : base(baseName)
        {
            tabHelpIndex = 112;
        }

        public override UserControl CreateControl()
        {
            return new OrderTypeManager();
        }

        public override string GetTabPageName()
        {
            return tabBaseName;
        }

        public override string GetTabPageId()
        {
            // The id is the class name, so every instance of this tab has the same id.
            return GetType().Name;
        }
    }
}
