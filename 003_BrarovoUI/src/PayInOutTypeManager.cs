/*
 * A user control lists every pay-in/pay-out type returned by the entity manager in a read-only
 * grid, wrapping each entity in a private Record whose properties supply the grid's cell values.
 * The records list stays bound as the grid's data source; LoadData clears and refills it,
 * reapplies the deleted-row filter, then refreshes the grid. Enter, double-click, the context menu
 * and the New button open a PayInOutTypeForm dialog and reload on OK. Delete and the context menu
 * toggle deletion through an async service call and reload on success. A tab page class creates
 * the control and queues one more load when the session is connected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Brarovo.Common.Extensions;
using Brarovo.Common.Localization;
using Brarovo.Data;
using Brarovo.Framework;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Properties;
using MainFormInstance = Brarovo.Framework.Common.MainFormInstance;
using Resources = Brarovo.GuiCommon.Properties.Resources;

namespace Brarovo.UI
{
	public class PayInOutTypeManager : XtraUserControl
	{
		/// <summary>
		/// Read-only projection of one entity; the column FieldName strings set in
		/// InitializeComponent must match these property names exactly.
		/// </summary>
		private class Record
		{
			private PayInOutType type;

			public PayInOutType PayInOutType
			{
				get { return type; }
				set { type = value; }
			}

			public string Name
			{
				get { return type.NameLocal; }
			}

			public string SheffAccount
			{
				get { return (type.Account).ToString(); }
			}

			public string Limit
			{
				get
				{
					// When GetValueOrFakeDefault yields zero, the cell shows the NoButtonCaption
					// text. Otherwise the value is rounded to two places with midpoint-to-even
					// rounding, so 12.345 shows as "12.34".
					if (type.Limit.GetValueOrFakeDefault() != decimal.Zero)
						return Convert.ToString(Math.Round(type.Limit.GetValueOrFakeDefault(), 2));
					else
						 return Resources.NoButtonCaption;
				}
			}

			public string Comment
			{
				get { return type.Comment; }
			}

			public bool Deleted
			{
				get { return type.Deleted; }
			}

			public bool MandatoryFrontComment
			{
				get
				{
					return type.MandatoryFrontComment.GetValueOrFakeDefault();
				}
			}

			public string Type
			{
				get
				{
					if (type.Type == TransactionType.PAYIN)
						return Properties.Resources.PayinCaption;
					if (type.Type == TransactionType.PAYOUT)
						return Properties.Resources.PayoutCaption;
					if (type.Type == TransactionType.PAY_COLLECTION)
						return Properties.Resources.RecordRevenueOut;

					// Any other transaction type throws as soon as the grid reads this cell.
					throw new BrarovoException("Unsupported transaction type for pay in or out: " + type);
				}
			}

			public string CounteragentType => type.CounteragentType.GetLocalName();

			public Record(PayInOutType type)
			{
				this.type = type;
			}
		}

		private IContainer components;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridPayInOutType;
		private SimpleButton buttonNew;
		private CheckEdit checkDeleted;
		private BrarovoGridView gridViewPayInOutType;
		private GridColumn columnAccount;
		private GridColumn columnLimit;
		private GridColumn columnComment;
		private GridColumn columnDeleted;
		private GridColumn columnType;
		private GridColumn columnCounteragent;
		private GridColumn ColumnName;
		private GridColumn columnCommentMandatory;

		/// <summary>
		/// The grid is bound to this one list instance, so it is refilled in place and never
		/// replaced. RefreshDataSource must follow every change.
		/// </summary>
		private readonly List<Record> records = new List<Record>();

		public PayInOutTypeManager()
		{
			InitializeComponent();
			gridPayInOutType.UpdateSettings();
			gridPayInOutType.DataSource = records;
			// Loads once here. The tab page may queue a second load after creating the control.
			LoadData();
		}

		private void gridPayInOutType_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Enter:
					openPayInOutTypeForm(gridViewPayInOutType.FocusedRowHandle);
					break;
				case Keys.Delete:
					// Negative handles mean no data row is focused. The view handle is then mapped
					// to a list index, because sorting and filtering reorder the view.
					if (gridViewPayInOutType.FocusedRowHandle > -1)
					{
						int rowHandle = gridViewPayInOutType.GetDataSourceRowIndex(gridViewPayInOutType.FocusedRowHandle);
						if (rowHandle >= 0 && rowHandle < records.Count)
						{
							Record record = records[rowHandle];
							DeleteRecord(record);
						}
					}
					break;
			}
		}

		public void LoadData()
		{
			records.Clear();
			foreach (var payInOutType in EntityManager.INSTANCE.GetAll<PayInOutType>())
			{
				records.Add(new Record(payInOutType));
			}
			FilterRecords();

			gridPayInOutType.RefreshDataSource();
		}

		private void DeleteRecord(Record record)
		{
			// An already deleted record is restored instead, so the same key or menu action
			// toggles the state.
			IServiceMethodCall<object> serverMethodCallForDelete = record.Deleted
				? (IServiceMethodCall<object>)ServiceClientFactory.AccountingService.UndeletePayInOutType(record.PayInOutType)
				: (IServiceMethodCall<object>)ServiceClientFactory.AccountingService.DeletePayInOutType(record.PayInOutType);

			// The list is reloaded only when Call returns true, so the grid keeps its old rows
			// after a failed call.
			if (new AsyncCallHelper<PenaltyOrBonusType>().Call(serverMethodCallForDelete))
			{
				LoadData();
			}
		}

		private void gridPayInOutType_ShowGridMenu(object sender, GridMenuEventArgs e)
		{
			// Items are added only for right-clicks on data rows, and each lambda captures the
			// clicked record.
			if (e.Menu != null && e.HitInfo.RowHandle >= 0)
			{
				Record record = records[gridViewPayInOutType.GetDataSourceRowIndex(e.HitInfo.RowHandle)];

				DXMenuItem addItem = new DXMenuItem(Resources.Add, (o, args) => buttonNew.PerformClick());
				e.Menu.Items.Add(addItem);

				string deleteMenuItemText = record.Deleted ? Resources.DeletionCancel : Resources.Delete;
				DXMenuItem deleteItem = new DXMenuItem(deleteMenuItemText, (obj, args) => DeleteRecord(record));
				e.Menu.Items.Add(deleteItem);

				DXMenuItem editItem = new DXMenuItem(Brarovo.GuiCommon.Properties.Resources.Edit, (obj, args) =>
				{
					using (PayInOutTypeForm pageForm = new PayInOutTypeForm())
					{
						pageForm.SetData(record.PayInOutType);
						var dialogResult = pageForm.ShowDialog(MainFormInstance.MainForm);

                        if (dialogResult == DialogResult.OK)
                        {
                            LoadData();
						}
                    }
                });
				e.Menu.Items.Add(editItem);

				DXMenuItem refreshItem = new DXMenuItem(
					Properties.Resources.PayInOutTypeManagerRefresh,
					(o, args) => LoadData());
				e.Menu.Items.Add(refreshItem);
			}
		}

		private void buttonNew_Click(object sender, EventArgs e)
		{
			using (PayInOutTypeForm pageForm = new PayInOutTypeForm())
			{
				// Null is passed instead of an existing entity, unlike the edit paths.
				pageForm.SetData(null);
				var dialogResult = pageForm.ShowDialog(MainFormInstance.MainForm);

                if (dialogResult == DialogResult.OK)
                {
                    LoadData();
				}
            }
        }

		private void checkDeleted_CheckedChanged(object sender, EventArgs e)
		{
			// The Deleted column is visible only while deleted rows are listed.
			columnDeleted.Visible = checkDeleted.Checked;
			FilterRecords();
		}

		private void FilterRecords()
		{
			var activeFilter = gridViewPayInOutType.ActiveFilter;
			// BeginUpdate/EndUpdate batch the clear and add so the view filters once; the finally
			// block ends the update even if Add throws.
			activeFilter.BeginUpdate();
			try
			{
				activeFilter.Clear();
				if (!checkDeleted.Checked)
				{
					// With the box unchecked, rows whose Deleted property is true are hidden.
					// Nothing is removed from the records list.
					activeFilter.Add(gridViewPayInOutType.Columns["Deleted"], new ColumnFilterInfo("[Deleted]=false"));
				}
			}
			finally
			{
				activeFilter.EndUpdate();
			}
		}

		private void gridPayInOutType_DoubleClick(object sender, EventArgs e)
		{
			if (sender is Control control)
			{
				// MousePosition is in screen coordinates and must be converted to the grid's
				// client coordinates. InRowCell then ignores clicks on headers and empty space.
				GridHitInfo hitInfo = gridViewPayInOutType.CalcHitInfo(control.PointToClient(MousePosition));

				if (hitInfo.InRowCell)
				{
					openPayInOutTypeForm(hitInfo.RowHandle);
				}
			}
		}

		private void openPayInOutTypeForm(int rowIndex)
		{
			int recordIndex = gridViewPayInOutType.GetDataSourceRowIndex(rowIndex);
			if (recordIndex < 0 || recordIndex >= records.Count)
				return;

			Record record = records[recordIndex];

			using (PayInOutTypeForm pageForm = new PayInOutTypeForm())
			{
				pageForm.SetData(record.PayInOutType);
				var dialogResult = pageForm.ShowDialog(MainFormInstance.MainForm);

				if (dialogResult == DialogResult.OK)
				{
					// The reload is queued through GuiHelper.InvokeLater rather than run at once,
					// unlike the New button and menu paths.
					GuiHelper.InvokeLater(LoadData);
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The view is non-editable and the grid's built-in menu items are turned off, so changes
		/// go only through the dialog and the handlers above.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(PayInOutTypeManager));
			DefaultMenuItemsFactory defaultMenuItemsFactory = new DefaultMenuItemsFactory();
			this.gridPayInOutType = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
			this.gridViewPayInOutType = new BrarovoGridView();
			this.ColumnName = new GridColumn();
			this.columnAccount = new GridColumn();
			this.columnLimit = new GridColumn();
			this.columnComment = new GridColumn();
			this.columnDeleted = new GridColumn();
			this.columnType = new GridColumn();
			this.columnCounteragent = new GridColumn();
			this.columnCommentMandatory = new GridColumn();
			this.buttonNew = new SimpleButton();
			this.checkDeleted = new CheckEdit();
			((ISupportInitialize)(this.gridPayInOutType)).BeginInit();
			((ISupportInitialize)(this.gridViewPayInOutType)).BeginInit();
			((ISupportInitialize)(this.checkDeleted.Properties)).BeginInit();
			this.SuspendLayout();
			//
			// gridPayInOutType
			//
			resources.ApplyResources(this.gridPayInOutType, "gridPayInOutType");
			this.gridPayInOutType.ColumnsRemovingAvailable = false;
			this.gridPayInOutType.MainView = this.gridViewPayInOutType;
			this.gridPayInOutType.MenuItemsFactory = defaultMenuItemsFactory;
			this.gridPayInOutType.Name = "gridPayInOutType";
			this.gridPayInOutType.RestoreLayout = true;
			this.gridPayInOutType.ShowAddMenuItem = false;
			this.gridPayInOutType.ShowClipboardMenu = false;
			this.gridPayInOutType.ShowContextMenu = false;
			this.gridPayInOutType.ShowDeleteMenuItem = false;
			this.gridPayInOutType.ShowEditMenuItem = false;
			this.gridPayInOutType.UseMultyColumnSortHelper = false;
			this.gridPayInOutType.ViewCollection.AddRange(new BaseView[] {
			this.gridViewPayInOutType});
			this.gridPayInOutType.DoubleClick += new EventHandler(this.gridPayInOutType_DoubleClick);
			this.gridPayInOutType.KeyDown += new KeyEventHandler(this.gridPayInOutType_KeyDown);
			//
			// gridViewPayInOutType
			//
			this.gridViewPayInOutType.AllowCopy = false;
			this.gridViewPayInOutType.AllowCut = false;
			this.gridViewPayInOutType.AllowPaste = false;
			this.gridViewPayInOutType.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayInOutType.Appearance.FocusedCell.BackColor")));
			this.gridViewPayInOutType.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayInOutType.Appearance.FocusedCell.ForeColor")));
			this.gridViewPayInOutType.Appearance.FocusedCell.Options.UseBackColor = true;
			this.gridViewPayInOutType.Appearance.FocusedCell.Options.UseForeColor = true;
			this.gridViewPayInOutType.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayInOutType.Appearance.FocusedRow.BackColor")));
			this.gridViewPayInOutType.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayInOutType.Appearance.FocusedRow.ForeColor")));
			this.gridViewPayInOutType.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridViewPayInOutType.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gridViewPayInOutType.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayInOutType.Appearance.HideSelectionRow.BackColor")));
			this.gridViewPayInOutType.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayInOutType.Appearance.HideSelectionRow.ForeColor")));
			this.gridViewPayInOutType.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gridViewPayInOutType.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.gridViewPayInOutType.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayInOutType.Appearance.HorzLine.BackColor")));
			this.gridViewPayInOutType.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayInOutType.Appearance.HorzLine.ForeColor")));
			this.gridViewPayInOutType.Appearance.HorzLine.Options.UseBackColor = true;
			this.gridViewPayInOutType.Appearance.HorzLine.Options.UseForeColor = true;
			this.gridViewPayInOutType.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayInOutType.Appearance.OddRow.BackColor")));
			this.gridViewPayInOutType.Appearance.OddRow.Options.UseBackColor = true;
			this.gridViewPayInOutType.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayInOutType.Appearance.SelectedRow.BackColor")));
			this.gridViewPayInOutType.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayInOutType.Appearance.SelectedRow.ForeColor")));
			this.gridViewPayInOutType.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gridViewPayInOutType.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gridViewPayInOutType.Columns.AddRange(new GridColumn[] {
			this.ColumnName,
			this.columnAccount,
			this.columnLimit,
			this.columnComment,
			this.columnDeleted,
			this.columnType,
			this.columnCounteragent,
			this.columnCommentMandatory});
			this.gridViewPayInOutType.GridControl = this.gridPayInOutType;
			this.gridViewPayInOutType.Name = "gridViewPayInOutType";
			this.gridViewPayInOutType.OptionsBehavior.Editable = false;
			this.gridViewPayInOutType.OptionsCustomization.AllowColumnMoving = false;
			this.gridViewPayInOutType.OptionsFilter.AllowColumnMRUFilterList = false;
			this.gridViewPayInOutType.OptionsFilter.AllowFilterEditor = false;
			this.gridViewPayInOutType.OptionsFilter.AllowMRUFilterList = false;
			this.gridViewPayInOutType.OptionsMenu.EnableColumnMenu = false;
			this.gridViewPayInOutType.OptionsMenu.EnableFooterMenu = false;
			this.gridViewPayInOutType.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridViewPayInOutType.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridViewPayInOutType.OptionsView.ColumnAutoWidth = false;
			this.gridViewPayInOutType.OptionsView.EnableAppearanceOddRow = true;
			this.gridViewPayInOutType.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
			this.gridViewPayInOutType.OptionsView.ShowGroupPanel = false;
			this.gridViewPayInOutType.ShowGridMenu += new GridMenuEventHandler(this.gridPayInOutType_ShowGridMenu);
			//
			// ColumnName
			//
			resources.ApplyResources(this.ColumnName, "ColumnName");
			this.ColumnName.FieldName = "Name";
			this.ColumnName.Name = "ColumnName";
			this.ColumnName.OptionsColumn.AllowMove = false;
			this.ColumnName.OptionsColumn.FixedWidth = true;
			this.ColumnName.OptionsFilter.AllowAutoFilter = false;
			this.ColumnName.OptionsFilter.AllowFilter = false;
			//
			// columnAccount
			//
			resources.ApplyResources(this.columnAccount, "columnAccount");
			this.columnAccount.FieldName = "SheffAccount";
			this.columnAccount.Name = "columnAccount";
			this.columnAccount.OptionsColumn.AllowMove = false;
			this.columnAccount.OptionsColumn.AllowSort = DefaultBoolean.True;
			this.columnAccount.OptionsColumn.FixedWidth = true;
			this.columnAccount.OptionsFilter.AllowAutoFilter = false;
			this.columnAccount.OptionsFilter.AllowFilter = false;
			//
			// columnLimit
			//
			this.columnLimit.AppearanceCell.Options.UseTextOptions = true;
			this.columnLimit.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
			resources.ApplyResources(this.columnLimit, "columnLimit");
			this.columnLimit.FieldName = "Limit";
			this.columnLimit.Name = "columnLimit";
			this.columnLimit.OptionsColumn.AllowMove = false;
			this.columnLimit.OptionsColumn.FixedWidth = true;
			this.columnLimit.OptionsFilter.AllowAutoFilter = false;
			this.columnLimit.OptionsFilter.AllowFilter = false;
			//
			// columnComment
			//
			resources.ApplyResources(this.columnComment, "columnComment");
			this.columnComment.FieldName = "Comment";
			this.columnComment.Name = "columnComment";
			this.columnComment.OptionsColumn.AllowMove = false;
			this.columnComment.OptionsColumn.FixedWidth = true;
			this.columnComment.OptionsFilter.AllowAutoFilter = false;
			this.columnComment.OptionsFilter.AllowFilter = false;
			//
			// columnDeleted
			//
			resources.ApplyResources(this.columnDeleted, "columnDeleted");
			this.columnDeleted.FieldName = "Deleted";
			this.columnDeleted.Name = "columnDeleted";
			this.columnDeleted.OptionsColumn.AllowMove = false;
			this.columnDeleted.OptionsColumn.FixedWidth = true;
			this.columnDeleted.OptionsFilter.AllowAutoFilter = false;
			this.columnDeleted.OptionsFilter.AllowFilter = false;
			//
			// columnType
			//
			resources.ApplyResources(this.columnType, "columnType");
			this.columnType.FieldName = "Type";
			this.columnType.Name = "columnType";
			this.columnType.OptionsColumn.AllowMove = false;
			this.columnType.OptionsColumn.FixedWidth = true;
			this.columnType.OptionsFilter.AllowAutoFilter = false;
			this.columnType.OptionsFilter.AllowFilter = false;
			//
			// columnCounteragent
			//
			resources.ApplyResources(this.columnCounteragent, "columnCounteragent");
			this.columnCounteragent.FieldName = "CounteragentType";
			this.columnCounteragent.Name = "columnCounteragent";
			this.columnCounteragent.OptionsColumn.AllowMove = false;
			this.columnCounteragent.OptionsColumn.FixedWidth = true;
			this.columnCounteragent.OptionsFilter.AllowAutoFilter = false;
			this.columnCounteragent.OptionsFilter.AllowFilter = false;
			//
			// columnCommentMandatory
			//
			resources.ApplyResources(this.columnCommentMandatory, "columnCommentMandatory");
			this.columnCommentMandatory.FieldName = "MandatoryFrontComment";
			this.columnCommentMandatory.Name = "columnCommentMandatory";
			this.columnCommentMandatory.OptionsColumn.AllowMove = false;
			this.columnCommentMandatory.OptionsColumn.FixedWidth = true;
			this.columnCommentMandatory.OptionsFilter.AllowAutoFilter = false;
			this.columnCommentMandatory.OptionsFilter.AllowFilter = false;
			//
			// buttonNew
			//
			resources.ApplyResources(this.buttonNew, "buttonNew");
			this.buttonNew.Name = "buttonNew";
			this.buttonNew.Click += new EventHandler(this.buttonNew_Click);
			//
			// checkDeleted
			//
			resources.ApplyResources(this.checkDeleted, "checkDeleted");
			this.checkDeleted.Name = "checkDeleted";
			this.checkDeleted.Properties.Caption = resources.GetString("checkDeleted.Properties.Caption");
			this.checkDeleted.CheckedChanged += new EventHandler(this.checkDeleted_CheckedChanged);
			//
			// PayInOutTypeManager
			//
			this.Controls.Add(this.checkDeleted);
			this.Controls.Add(this.buttonNew);
			this.Controls.Add(this.gridPayInOutType);
			this.Name = "PayInOutTypeManager";
			resources.ApplyResources(this, "$this");
			((ISupportInitialize)(this.gridPayInOutType)).EndInit();
			((ISupportInitialize)(this.gridViewPayInOutType)).EndInit();
			((ISupportInitialize)(this.checkDeleted.Properties)).EndInit();
			this.ResumeLayout(false);
		}
	}

	public class PayInOutTypeManagerTab : BaseTabPage
	{
		public PayInOutTypeManagerTab(string baseName)
			: base(baseName)
		{
			tabHelpIndex = 102;
		}

		public override UserControl CreateControl()
		{
			var control = new PayInOutTypeManager();
			// The extra load is queued only while the server session is connected.
			if (Data.ServerSession.IsConnected)
			{
				GuiHelper.InvokeLater(control.LoadData);
			}
			return control;
		}

		public override string GetTabPageName()
		{
			return tabBaseName;
		}

		public override string GetTabPageId()
		{
			// The class name serves as the tab identifier.
			return GetType().Name;
		}
	}
}
