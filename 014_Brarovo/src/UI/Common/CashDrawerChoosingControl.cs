/*
 * Edits the ordered list of cash drawers for one cash register. SetData copies the register's
 * CashDrawers into grid Records and fills the combo box with drawers that can still be picked.
 * Every add, delete, move or cell edit raises CashDrawerChanged. The control's own handler for
 * that event rebuilds CashDrawerHolders from the Records in grid order. SetData must run before
 * any button is used, because GetFreeCashDrawerDevices reads cashRegister.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework;
using Brarovo.Framework.Data;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using Brarovo.UI.Common.Extentions;
using DevExpress.XtraGrid.Columns;
using Brarovo.GuiCommon.Properties;
using DevExpress.XtraEditors;

namespace Brarovo.UI.Common
{
	/// <summary>
	/// Контрол для упорядоченного выбора касс.
	/// </summary>
	public class CashDrawerChoosingControl : XtraUserControl
	{
		/// <summary>
		/// Holds the register's own list after SetData. On each CashDrawerChanged it is replaced by
		/// the new list that GetData builds.
		/// </summary>
		private List<CashDrawerHolder> cashDrawerHolders;
		private CashRegister cashRegister;
		/// <summary>
		/// The placeholder holder in SetData gets rank 0. GetData pre-increments from here, so
		/// saved ranks start at 1.
		/// </summary>
		private const int startingRank = 0;

		/// <summary>
		/// The grid's data source, bound once in the constructor and then changed in place. Row
		/// order in this list is the rank order.
		/// </summary>
		private readonly List<Record> cashDrawerDeviceRecords = new List<Record>();

		private IContainer components;

		private Controls.BrarovoGrid.BrarovoGrid gdCashDrawerDevice;
		private Controls.BrarovoGrid.BrarovoGridView gvCashDrawerDevice;
		private SimpleButton buttonDeleteTimePeakSchedule;
		private SimpleButton buttonAdd;
		private RepositoryItemComboBox cbCashDrawer;
		private Controls.BrarovoGrid.BrarovoGridColumn cashDrawerDevice;
		private SimpleButton buttonUp;
		private SimpleButton buttonDown;

		public delegate void UpdateDelegate();

		public event UpdateDelegate CashDrawerChanged;

		public CashDrawerChoosingControl()
		{
			InitializeComponent();

			gdCashDrawerDevice.DataSource = cashDrawerDeviceRecords;

			// Subscribing here means the event always has a handler, so the bare
			// CashDrawerChanged() calls below never invoke a null delegate.
			CashDrawerChanged += OnCashDrawerChanged;
		}

		/// <summary> Кассы. </summary>
		public List<CashDrawerHolder> CashDrawerHolders
		{
			get { return cashDrawerHolders; }
			set { cashDrawerHolders = value; }
		}

		/// <summary> Корректно ли введены данные. </summary>
		public bool IsValid
		{
			// Clears InvalidInfo on every read. It then groups holders by ToString(). For example,
			// holders rendering as "A", "B", "A" give a group "A" with count 2, which sets the
			// message and returns false.
			get
			{
				InvalidInfo = null;

				// проверим, есть ли в данных повторяющиеся строки
				if (CashDrawerHolders.Count > 0
					&& CashDrawerHolders
						.GroupBy(x => x.ToString())
						.Select(x => new
						{
							key = x.Key, // Строка
							count = x.Count()
						})
						.Any(group => group.count > 1))
				{
					InvalidInfo = string.Format(Resources.RepetableCashDrawer);
				}

				return String.IsNullOrEmpty(InvalidInfo);
			}
		}
		/// <summary> Сообщение ошибки (или null, если ошибки нет). </summary>
		public string InvalidInfo
		{
			get;
			private set;
		}

		public void SetData(CashRegister register)
		{
			cashRegister = register;
			cashDrawerHolders = cashRegister.CashDrawers;
			// Only an unsaved register with no drawers gets a placeholder holder without a device.
			if (!cashRegister.IsSavedEntity && cashDrawerHolders.Count == 0)
			{
				// если списко пуст - добавим первый записанный справочник
				cashDrawerHolders.Add(new CashDrawerHolder { Rank = startingRank });
			}
			// A holder without a device is shown as the register itself, which stands for a
			// built-in drawer.
			foreach (var cashDrawerHolder in cashDrawerHolders)
				cashDrawerDeviceRecords.Add(cashDrawerHolder.CashDrawerDevice != null
					? new Record(cashDrawerHolder.CashDrawerDevice)
					: new Record(cashRegister));
			gdCashDrawerDevice.RefreshDataSource();

			cbCashDrawer.Items.Clear();
			cbCashDrawer.Items.AddRange(GetFreeCashDrawerDevices());
		}

		/// <summary>
		/// Rows with nothing chosen are dropped, and the rest are ranked 1, 2, 3 in grid order. For
		/// example, records [device A, empty, register] give (A, 1) and (no device, 2). The
		/// register row becomes a holder with no device.
		/// </summary>
		private List<CashDrawerHolder> GetData()
		{
			var rank = startingRank;
			return cashDrawerDeviceRecords
				.Where(record => record.CashDrawer != null)
				.Select(record =>
				{
					var cashDrawerDevice = record.CashDrawer as CashDrawerDevice;
					return cashDrawerDevice == null
						? new CashDrawerHolder { Rank = ++rank }
						: new CashDrawerHolder { CashDrawerDevice = cashDrawerDevice, Rank = ++rank };
				}).ToList();
		}

		private List<ICashDrawerCommonTask> GetFreeCashDrawerDevices()
		{
			// Collects device ids from every non-deleted register, this one included, so devices
			// already attached anywhere are not offered.
			var usedDevicesId = EntityManager.INSTANCE.GetAll<CashRegister>()
				.Where(e => !((PersistedEntity)e).Deleted)
				.SelectMany(register => register.CashDrawers, (register, cashDrawerHolder) => new { register, cashDrawerHolder })
				.Where(a => a.cashDrawerHolder.CashDrawerDevice != null)
				.Select(a => a.cashDrawerHolder.CashDrawerDevice.Id).ToList();

			var allDevices = EntityManager.INSTANCE.GetAll<CashDrawerDevice>().Where(e => !((PersistedEntity)e).Deleted);
			var allFreeDevices = allDevices.Where(e => !usedDevicesId.Contains(e.Id)).Cast<ICashDrawerCommonTask>().ToList();
			// The register itself is offered when its driver is not virtual, or when it is the
			// null driver.
			if (!cashRegister.Driver.IsVirtual()
				|| cashRegister.Driver.IsNullDriver())
			{
				// NOTE: Все кассы можно привязать на тот случай, если у кассы есть встроенный денежный ящик.
				allFreeDevices.Add(cashRegister);
			}
			return allFreeDevices;
		}

		private void OnCashDrawerChanged()
		{
			cashDrawerHolders = GetData();
		}

		private void buttonAdd_Click(object sender, EventArgs e)
		{
			cashDrawerDeviceRecords.Add(new Record());
			gdCashDrawerDevice.RefreshDataSource();
			// Focuses the new last row and opens its editor so a drawer can be picked at once.
			gvCashDrawerDevice.FocusedRowHandle = gvCashDrawerDevice.GetRowHandle(cashDrawerDeviceRecords.Count - 1);
			gvCashDrawerDevice.FocusedColumn = gvCashDrawerDevice.Columns[0];
			gvCashDrawerDevice.Focus();
			gvCashDrawerDevice.ShowEditor();
			CashDrawerChanged();
		}

		private void buttonDeleteTimePeakSchedule_Click(object sender, EventArgs e)
		{
			// int.MinValue is the handle the grid reports when no row is focused.
			if (gvCashDrawerDevice.FocusedRowHandle == int.MinValue)
			{
				return;
			}
			// Converts the view's row handle into an index in cashDrawerDeviceRecords.
			int rowIndex = gvCashDrawerDevice.GetDataSourceRowIndex(gvCashDrawerDevice.FocusedRowHandle);
			if (cashDrawerDeviceRecords.Count < rowIndex)
			{
				return;
			}
			cashDrawerDeviceRecords.RemoveAt(rowIndex);
			gdCashDrawerDevice.RefreshDataSource();
			CashDrawerChanged();
		}

		private void gvCashDrawerDevice_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			// Fires while the editor changes, before the value is posted to the Record.
			// CellValueChanged rebuilds again once it is posted.
			CashDrawerChanged();
		}

		private void gvCashDrawerDevice_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			CashDrawerChanged();
		}

		private void cbCashDrawer_EditValueChanged(object sender, EventArgs e)
		{
			CashDrawerChanged();
		}

		private void buttonUp_Click(object sender, EventArgs e)
		{
			// Row handles are used directly as list indexes.
			var selectedRows = gvCashDrawerDevice.GetSelectedRows();

			if (!selectedRows.Any() || selectedRows.First() == 0)
			{
				return;
			}

			SetUpDownControlsEnabled(false);

			// For example, with rows [2,3] selected, rec[1] is saved, rec[2] and rec[3] shift to
			// slots 1 and 2, and the saved record lands in slot 3.
			var firstRecord = cashDrawerDeviceRecords[selectedRows.First() - 1];

			foreach (var rowIndex in selectedRows)
			{
				cashDrawerDeviceRecords[rowIndex - 1] = cashDrawerDeviceRecords[rowIndex];
			}

			cashDrawerDeviceRecords[selectedRows.Last()] = firstRecord;
			gdCashDrawerDevice.RefreshDataSource();
			gvCashDrawerDevice.FocusedRowHandle = selectedRows.First() - 1;
			SetUpDownControlsEnabled(true);
			CashDrawerChanged();
		}

		private void buttonDown_Click(object sender, EventArgs e)
		{
			var selectedRows = gvCashDrawerDevice.GetSelectedRows();

			if (!selectedRows.Any() || selectedRows.Last() == cashDrawerDeviceRecords.Count - 1)
			{
				return;
			}

			SetUpDownControlsEnabled(false);

			// For example, with rows [1,2] selected, rec[3] is saved, rec[2] and rec[1] shift to
			// slots 3 and 2, and the saved record lands in slot 1.
			var lastRecord = cashDrawerDeviceRecords[selectedRows.Last() + 1];

			// Walks backwards so each record is copied before its slot is overwritten.
			foreach (var rowIndex in Enumerable.Reverse(selectedRows))
			{
				cashDrawerDeviceRecords[rowIndex + 1] = cashDrawerDeviceRecords[rowIndex];
			}

			cashDrawerDeviceRecords[selectedRows.First()] = lastRecord;
			gdCashDrawerDevice.RefreshDataSource();
			gvCashDrawerDevice.FocusedRowHandle = selectedRows.Last() + 1;
			SetUpDownControlsEnabled(true);
			CashDrawerChanged();
		}

		private void SetUpDownControlsEnabled(bool enabled)
		{
			buttonUp.Enabled = enabled;
			buttonDown.Enabled = enabled;
		}

		#region Component Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashDrawerChoosingControl));
			this.gdCashDrawerDevice = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
			this.gvCashDrawerDevice = new Controls.BrarovoGrid.BrarovoGridView();
			this.cashDrawerDevice = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.cbCashDrawer = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.buttonDeleteTimePeakSchedule = new DevExpress.XtraEditors.SimpleButton();
			this.buttonAdd = new DevExpress.XtraEditors.SimpleButton();
			this.buttonUp = new DevExpress.XtraEditors.SimpleButton();
			this.buttonDown = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.gdCashDrawerDevice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvCashDrawerDevice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbCashDrawer)).BeginInit();
			this.SuspendLayout();
			// 
			// gdCashDrawerDevice
			// 
			this.gdCashDrawerDevice.ColumnsRemovingAvailable = true;
			resources.ApplyResources(this.gdCashDrawerDevice, "gdCashDrawerDevice");
			this.gdCashDrawerDevice.MainView = this.gvCashDrawerDevice;
			this.gdCashDrawerDevice.MenuItemsFactory = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
			this.gdCashDrawerDevice.Name = "gdCashDrawerDevice";
			this.gdCashDrawerDevice.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cbCashDrawer});
			this.gdCashDrawerDevice.RestoreLayout = true;
			this.gdCashDrawerDevice.ShowAddMenuItem = false;
			this.gdCashDrawerDevice.ShowClipboardMenu = false;
			this.gdCashDrawerDevice.ShowContextMenu = false;
			this.gdCashDrawerDevice.ShowDeleteMenuItem = false;
			this.gdCashDrawerDevice.ShowEditMenuItem = false;
			this.gdCashDrawerDevice.UseMultyColumnSortHelper = false;
			this.gdCashDrawerDevice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCashDrawerDevice});
			// 
			// gvCashDrawerDevice
			// 
			this.gvCashDrawerDevice.AllowCopy = false;
			this.gvCashDrawerDevice.AllowCut = false;
			this.gvCashDrawerDevice.AllowPaste = false;
			this.gvCashDrawerDevice.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gvCashDrawerDevice.Appearance.FocusedCell.BackColor")));
			this.gvCashDrawerDevice.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvCashDrawerDevice.Appearance.FocusedCell.ForeColor")));
			this.gvCashDrawerDevice.Appearance.FocusedCell.Options.UseBackColor = true;
			this.gvCashDrawerDevice.Appearance.FocusedCell.Options.UseForeColor = true;
			this.gvCashDrawerDevice.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvCashDrawerDevice.Appearance.FocusedRow.BackColor")));
			this.gvCashDrawerDevice.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvCashDrawerDevice.Appearance.FocusedRow.ForeColor")));
			this.gvCashDrawerDevice.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gvCashDrawerDevice.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gvCashDrawerDevice.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvCashDrawerDevice.Appearance.HideSelectionRow.BackColor")));
			this.gvCashDrawerDevice.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvCashDrawerDevice.Appearance.HideSelectionRow.ForeColor")));
			this.gvCashDrawerDevice.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gvCashDrawerDevice.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.gvCashDrawerDevice.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gvCashDrawerDevice.Appearance.HorzLine.BackColor")));
			this.gvCashDrawerDevice.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvCashDrawerDevice.Appearance.HorzLine.ForeColor")));
			this.gvCashDrawerDevice.Appearance.HorzLine.Options.UseBackColor = true;
			this.gvCashDrawerDevice.Appearance.HorzLine.Options.UseForeColor = true;
			this.gvCashDrawerDevice.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvCashDrawerDevice.Appearance.OddRow.BackColor")));
			this.gvCashDrawerDevice.Appearance.OddRow.Options.UseBackColor = true;
			this.gvCashDrawerDevice.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvCashDrawerDevice.Appearance.SelectedRow.BackColor")));
			this.gvCashDrawerDevice.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvCashDrawerDevice.Appearance.SelectedRow.ForeColor")));
			this.gvCashDrawerDevice.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gvCashDrawerDevice.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gvCashDrawerDevice.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.cashDrawerDevice});
			this.gvCashDrawerDevice.GridControl = this.gdCashDrawerDevice;
			this.gvCashDrawerDevice.IndicatorWidth = 23;
			this.gvCashDrawerDevice.Name = "gvCashDrawerDevice";
			this.gvCashDrawerDevice.OptionsCustomization.AllowColumnMoving = false;
			this.gvCashDrawerDevice.OptionsCustomization.AllowFilter = false;
			this.gvCashDrawerDevice.OptionsCustomization.AllowGroup = false;
			this.gvCashDrawerDevice.OptionsFilter.AllowColumnMRUFilterList = false;
			this.gvCashDrawerDevice.OptionsFilter.AllowFilterEditor = false;
			this.gvCashDrawerDevice.OptionsFilter.AllowMRUFilterList = false;
			this.gvCashDrawerDevice.OptionsMenu.EnableColumnMenu = false;
			this.gvCashDrawerDevice.OptionsMenu.EnableFooterMenu = false;
			this.gvCashDrawerDevice.OptionsMenu.EnableGroupPanelMenu = false;
			this.gvCashDrawerDevice.OptionsView.EnableAppearanceOddRow = true;
			this.gvCashDrawerDevice.OptionsView.ShowDetailButtons = false;
			this.gvCashDrawerDevice.OptionsView.ShowGroupPanel = false;
			this.gvCashDrawerDevice.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvCashDrawerDevice_CellValueChanged);
			this.gvCashDrawerDevice.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvCashDrawerDevice_CellValueChanging);
			// 
			// cashDrawerDevice
			// 
			this.cashDrawerDevice.BoundedDataId = null;
			resources.ApplyResources(this.cashDrawerDevice, "cashDrawerDevice");
			this.cashDrawerDevice.ColumnEdit = this.cbCashDrawer;
			this.cashDrawerDevice.FieldName = "CashDrawer";
			this.cashDrawerDevice.Name = "cashDrawerDevice";
			// 
			// cbCashDrawer
			// 
			this.cbCashDrawer.AutoComplete = false;
			resources.ApplyResources(this.cbCashDrawer, "cbCashDrawer");
			this.cbCashDrawer.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbCashDrawer.Buttons"))))});
			this.cbCashDrawer.Name = "cbCashDrawer";
			this.cbCashDrawer.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbCashDrawer.EditValueChanged += new System.EventHandler(this.cbCashDrawer_EditValueChanged);
			// 
			// buttonDeleteTimePeakSchedule
			// 
			resources.ApplyResources(this.buttonDeleteTimePeakSchedule, "buttonDeleteTimePeakSchedule");
			this.buttonDeleteTimePeakSchedule.Name = "buttonDeleteTimePeakSchedule";
			this.buttonDeleteTimePeakSchedule.Click += new System.EventHandler(this.buttonDeleteTimePeakSchedule_Click);
			// 
			// buttonAdd
			// 
			resources.ApplyResources(this.buttonAdd, "buttonAdd");
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// buttonUp
			// 
			this.buttonUp.Image = global::Brarovo.GuiCommon.Properties.Resources.arrow_up;
			this.buttonUp.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			resources.ApplyResources(this.buttonUp, "buttonUp");
			this.buttonUp.Name = "buttonUp";
			this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
			// 
			// buttonDown
			// 
			this.buttonDown.Image = global::Brarovo.GuiCommon.Properties.Resources.arrow_down;
			this.buttonDown.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			resources.ApplyResources(this.buttonDown, "buttonDown");
			this.buttonDown.Name = "buttonDown";
			this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
			// 
			// CashDrawerChoosingControl
			// 
			this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("CashDrawerChoosingControl.Appearance.BackColor")));
			this.Appearance.Options.UseBackColor = true;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.buttonDown);
			this.Controls.Add(this.buttonUp);
			this.Controls.Add(this.buttonDeleteTimePeakSchedule);
			this.Controls.Add(this.buttonAdd);
			this.Controls.Add(this.gdCashDrawerDevice);
			this.Name = "CashDrawerChoosingControl";
			((System.ComponentModel.ISupportInitialize)(this.gdCashDrawerDevice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvCashDrawerDevice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbCashDrawer)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Nested class: Record

		/// <summary>
		/// One grid row, bound through the column's FieldName "CashDrawer". It holds either a
		/// CashDrawerDevice or the CashRegister. It is null for a row just added by buttonAdd.
		/// </summary>
		public class Record
		{
			public Record() { }
			public Record(ICashDrawerCommonTask cashDrawerDevice)
			{
				CashDrawer = cashDrawerDevice;
			}


			public ICashDrawerCommonTask CashDrawer { get; set; }
		}

		#endregion
	}
}
