/*
 * Shows payment types, except discount ones, in a grid and lets the user add, edit, delete or
 * restore them, and group the rows by payment group. Each type is wrapped in a Record, and the
 * grid columns bind to Record's properties. LoadData is the shared refresh path. UpdateRecords
 * refills the records list, FilterRecords rebuilds the grid's active filter from the department
 * chooser and the deleted checkbox, and the grid then redraws from that same list. Grid row
 * handles are mapped through GetDataSourceRowIndex before records is indexed, because sorting,
 * grouping and filtering change row order. The IsActualDepartmentFunction.Register call in the
 * constructor is paired with Unregister in Dispose.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Data.Filtering;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common.Localization;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using GuiHelper = Brarovo.Framework.GuiHelper;

namespace Brarovo.UI
{
	public partial class PaymentTypeManager : XtraUserControl
	{
		#region Private Fields

		/// <summary>
		/// Bound once as the grid's DataSource and then cleared and refilled in place, never
		/// replaced, so the binding keeps pointing at current data.
		/// </summary>
		private readonly System.Collections.Generic.List<PaymentTypeManager.Record> records = new System.Collections.Generic.List<Record>();
		/// <summary>
		/// True while the second grid column, the payment group, is grouped; sbGroup_Click flips it
		/// and SetGroup applies it.
		/// </summary>
		private bool isGroup;
	    private IContainer components;
		#endregion

		#region Constructor

		public PaymentTypeManager()
		{
			this.InitializeComponent();
		    IsActualDepartmentFunction.Register();

            this.gridPaymentType.UpdateSettings();
		    PaymentRemovalTypeDepartmentHelper.InitDepartmentChooser(
                this.columnDepartments,
                this.labelDepartment,
                this.cbDepartment);

            // The list must be the DataSource before LoadData calls RefreshDataSource.
            gridPaymentType.DataSource = records;
			LoadData();
			columnDeleted.Visible = false;
            // Reads whatever grouping the column already has rather than assuming none, so the
            // button caption set by SetGroup matches the grid.
            this.isGroup = this.gridViewPaymentType.Columns[1].GroupIndex != -1;
			this.SetGroup();
		}

		#endregion

		#region Public Methods

		public void LoadData()
		{
			UpdateRecords();
			FilterRecords();
			gridPaymentType.RefreshDataSource();
		}

		#endregion

		#region Private Methods

		private void UpdateRecords()
		{
			records.Clear();
			// The list is sorted by NameLocal, so records start in alphabetical order.
			var types = EntityManager.INSTANCE.GetAll<Brarovo.Data.PaymentType>(type => !type.IsUsedForDiscount()).ToList();
			types.Sort((e1, e2) => e1.NameLocal.CompareTo(e2.NameLocal));
			foreach (Brarovo.Data.PaymentType type in types)
			{
				// A type that is deleted but is still the default payment type of a non-deleted
				// Group is restored synchronously by passing false. Its Record wraps the object
				// fetched before that call.
				if (IsPaymentTypeReadOnly(type) && type.Deleted)
				{
					ServiceClientFactory.AccountingService.DeletePaymentType(type, false).CallSync();
				}
				records.Add(new PaymentTypeManager.Record(type));
			}
		}

		private void FilterRecords()
		{
			// BeginUpdate and EndUpdate batch the Clear and Add calls so the filter is applied
			// once; finally guarantees EndUpdate.
			gridViewPaymentType.ActiveFilter.BeginUpdate();
			try
			{
				gridViewPaymentType.ActiveFilter.Clear();

                // The department filter is skipped only when the chain is in not-filtered mode and
                // all departments are checked. Otherwise the checked departments are stored for
                // the IsActualDepartment function, which filters on PaymentType.Departments.
                var isAllSelected = MultiDepartments.Instance.IsChainNotFilteredMode && cbDepartment.AreAllChecked;

                if (!isAllSelected)
                {
                    IsActualDepartmentFunction.SetActualDepartmentsList(cbDepartment.GetCheckedItems<DepartmentEntity>());
                    gridViewPaymentType.ActiveFilter.Add(this.columnDepartments, new ColumnFilterInfo(
                        new FunctionOperator(
                            "IsActualDepartment",
                            new OperandProperty("PaymentType.Departments"))));
                }


                // Deleted types stay hidden unless checkDeleted is ticked.
                if (!checkDeleted.Checked)
                    this.gridViewPaymentType.ActiveFilter.Add(this.columnDeleted, new ColumnFilterInfo("[Deleted]=false"));
			}
			finally
			{
				gridViewPaymentType.ActiveFilter.EndUpdate();
			}
		}

		private void OpenPaymentTypeForm(int rowIndex)
		{
			int index = gridViewPaymentType.GetDataSourceRowIndex(rowIndex);
			// Handles that map to no record, such as a negative index, are ignored.
			if (index < 0 || index >= records.Count)
				return;
			OpenPaymentTypeForm(records[index]);
		}

		private void OpenPaymentTypeForm(Record record)
		{
			if (record == null)
				return;

            DialogResult dlg;
		    using (var form = new PaymentTypeForm())
		    {
                form.SetData(record.PaymentType);
                dlg = form.ShowDialog(MainFormInstance.MainForm);
            }

            // The reload is deferred with InvokeLater, and only after OK; a cancelled dialog
            // leaves the grid unchanged.
            if (dlg == DialogResult.OK)
				GuiHelper.InvokeLater(LoadData);
		}

		private void SetGroup()
		{
			this.gridViewPaymentType.BeginDataUpdate();
			try
			{
				// Column 1 is paymentGroup in the designer's column order. GroupIndex 0 groups by
				// it and -1 removes the grouping, and the button caption names the opposite
				// action.
				this.gridViewPaymentType.Columns[1].GroupIndex = this.isGroup ? 0 : -1;
                this.sbGroup.Text = this.isGroup ? Brarovo.GuiCommon.Properties.Resources.UngroupButtonCaption : Brarovo.GuiCommon.Properties.Resources.GroupButtonCaption;
			}
			finally
			{
				this.gridViewPaymentType.EndDataUpdate();
			}
		}
		#endregion

		#region Events Handlers

        /// <summary>
        /// Protected when the type is the default payment type of any non-deleted Group; null gives
        /// false. Protected types cannot be deleted from this grid.
        /// </summary>
        public static bool IsPaymentTypeReadOnly(PaymentType type)
        {
            return type != null &&
            EntityManager.INSTANCE.GetAllNotDeleted<Group>()
                .Any(group => type.Equals(group.DefaultPaymentType));
        }


		public static bool IsUseInDelivery(Brarovo.Data.PaymentType type)
        {
            // Compared by Id with the delivery default payment type.
            return type != null &&
                type.Id == CafeSetup.INSTANCE.DeliverySettings.DefaultPaymentTypeId;
		}

		private void gridPaymentType_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Enter:
					{
						OpenPaymentTypeForm(gridViewPaymentType.FocusedRowHandle);
						break;
					}
				case Keys.Delete:
					// Only a non-negative focused handle is used, and the row is skipped if its
					// type is protected or used in delivery.
					if (gridViewPaymentType.FocusedRowHandle > -1)
					{
						int rowIndex = gridViewPaymentType.GetDataSourceRowIndex(gridViewPaymentType.FocusedRowHandle);
						if (rowIndex >= 0 && rowIndex < records.Count)
						{
							Record record = records[rowIndex];
							if (!IsPaymentTypeReadOnly(record.PaymentType) && !IsUseInDelivery(record.PaymentType))
								DeleteRecord(record);
						}
					}
					break;
			}
		}

		private void buttonDelete_Click(object sender, EventArgs e)
		{
			int rowIndex = gridViewPaymentType.GetDataSourceRowIndex(gridViewPaymentType.FocusedRowHandle);
			if (rowIndex >= 0 && rowIndex < records.Count && !IsPaymentTypeReadOnly(records[rowIndex].PaymentType) && !IsUseInDelivery(records[rowIndex].PaymentType))
				DeleteRecord(records[rowIndex]);
		}

		private void DeleteRecord(Record record)
		{
			// Toggles the deleted state: a deleted record gets false and is restored, an active
			// one gets true and is deleted. The grid reloads only when Call returns true.
			var call = ServiceClientFactory.AccountingService.DeletePaymentType(record.PaymentType, !record.Deleted);
			if (new AsyncCallHelper<Brarovo.Data.PaymentType>().Call(call))
				LoadData();
		}

		private void gridPaymentType_ShowGridMenu(object sender, GridMenuEventArgs e)
		{
			// The menu is extended only for data rows. The lambdas capture this record, so a later
			// click acts on it even if focus has moved.
			if (e.Menu != null && e.HitInfo.RowHandle >= 0)
			{
				var record = this.records[gridViewPaymentType.GetDataSourceRowIndex(e.HitInfo.RowHandle)];

				var addItem = new DXMenuItem(Brarovo.GuiCommon.Properties.Resources.Add, (obj, args) => buttonNew.PerformClick());
				e.Menu.Items.Add(addItem);

				if (!IsPaymentTypeReadOnly(record.PaymentType) && !IsUseInDelivery(record.PaymentType))
				{
					// A deleted record shows the cancel-deleting caption instead of Delete.
					string strDelete = record.Deleted ? Brarovo.UI.Properties.Resources.PaymentTypeManagerCancelDeleting : Brarovo.GuiCommon.Properties.Resources.Delete;
					var delItem = new DXMenuItem(strDelete, (obj, args) =>
					{
						this.DeleteRecord(record);
					});
					e.Menu.Items.Add(delItem);
				}

				var editItem = new DXMenuItem(Brarovo.GuiCommon.Properties.Resources.Edit, (a, b) => OpenPaymentTypeForm(record));
				e.Menu.Items.Add(editItem);

				var refreshItem = new DXMenuItem(Brarovo.UI.Properties.Resources.PaymentTypeManagerRefresh, (a, b) => LoadData());
				e.Menu.Items.Add(refreshItem);
			}
		}

		private void buttonNew_Click(object sender, EventArgs e)
		{
            DialogResult dlg;
            using (var form = new PaymentTypeForm())
		    {
                // A null payment type opens the form for a new entry.
                form.SetData((Brarovo.Data.PaymentType)null);
                dlg = form.ShowDialog(MainFormInstance.MainForm);
            }

            if (dlg == DialogResult.OK)
				LoadData();
		}

		private void checkDeleted_CheckedChanged(object sender, EventArgs e)
		{
			// The Deleted column is shown only while deleted rows are included.
			columnDeleted.Visible = checkDeleted.Checked;
			FilterRecords();
		}

		private void gridPaymentType_DoubleClick(object sender, EventArgs e)
		{
			// Only a hit inside a row cell opens the form, so double-clicking a header or empty
			// space does nothing.
			var hitInfo = this.gridViewPaymentType.CalcHitInfo(((Control)sender).PointToClient(MousePosition));
			if (hitInfo.InRowCell)
				OpenPaymentTypeForm(hitInfo.RowHandle);
		}

		private void sbGroup_Click(object sender, EventArgs e)
		{
			this.isGroup = !this.isGroup;
			this.SetGroup();
		}

		private void sbRefresh_Click(object sender, EventArgs e)
		{
			// Deferred like the other reload triggers, so the click handler returns before data is
			// fetched.
			GuiHelper.InvokeLater(LoadData);
		}

        private void cbDepartment_EditValueChanged(object sender, EventArgs e)
        {
            GuiHelper.InvokeLater(LoadData);
        }
#endregion
		#region Dispose

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
		    // Unregistered whatever the value of disposing, matching the Register call in the
		    // constructor.
		    IsActualDepartmentFunction.Unregister();
            base.Dispose(disposing);
		}

		#endregion
		#region Nested Types

		/// <summary>
		/// Exposes a PaymentType through properties whose names match the grid columns' FieldName
		/// values.
		/// </summary>
		internal class Record
		{
			private readonly Brarovo.Data.PaymentType type;

		    private readonly int sortOrder;

			public Record(Brarovo.Data.PaymentType type)
			{
				this.type = type;
			    // Example: CASH gives 1, CARD 2, WRITEOFF 3, NON_CASH 4; any other group, or no
			    // group, stays 0. The value feeds the hidden SortOrder column.
			    sortOrder = 0;
				if (type.PaymentGroup != null)
				{
					if (type.PaymentGroup == PaymentGroup.CASH)
						sortOrder = 1;
					else
					{
						if (type.PaymentGroup == PaymentGroup.CARD)
							sortOrder = 2;
						else
						{
							if (type.PaymentGroup == PaymentGroup.WRITEOFF)
								sortOrder = 3;
							else
							{
								if (type.PaymentGroup == PaymentGroup.NON_CASH)
									sortOrder = 4;
							}
						}
					}
				}
			}

			public string Name { get { return type.NameLocal; } }

			public bool Deleted { get{ return this.type.Deleted; } }

			/// <summary>
			/// Configurable payment types show a fixed label instead of their group's local name.
			/// </summary>
			public string PaymentGroupName { get { return type is ConfigurablePaymentType ? Brarovo.UI.Properties.Resources.RecordConfigurablePaymentType : type.PaymentGroup.GetLocalName(); } }

			public bool PrintCheque { get { return type.PrintCheque; } }

			public bool Combinable { get { return type.Combinable; } }

			/// <summary>
			/// With PrintCheque true and an empty caption this returns NameLocal. With PrintCheque
			/// false it returns null, whatever the caption.
			/// </summary>
			public string ChequeCaption { get { return type.PrintCheque ? (string.IsNullOrEmpty(type.ChequeCaption) ? type.NameLocal : type.ChequeCaption) : null; } }

			public PaymentType PaymentType { get { return type; } }
		    public int SortOrder { get { return sortOrder; } }

            public string Comment { get { return type.Comment; } }

            /// <summary>
            /// Bound to the columnForbidAddManual column.
            /// </summary>
            public bool HideInFront { get { return type.HideInFront; } }

            public string DepartmentList { get { return type.DepartmentList; } }

        }

		#endregion
	}
}
