/*
 * Lets a product editor tab edit a product's main measure unit, its unit weight and unit capacity,
 * and its list of packaging containers, with barcodes handled by an embedded barcode editor.
 * LoadData copies the product's containers into a binding list of PackagingRecord rows shown by
 * one of two grid views; the grid handlers validate, soft-delete and restore rows; SaveData merges
 * the rows back into the product model. Checkbox handlers keep the balance and range modes apart
 * and pick which view and columns are shown. A flag shared by several handlers stops unit-weight
 * changes that this tab writes into the model from being echoed back into the weight editor.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using JetBrains.Annotations;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.NomenclatureManagement.Properties;

#endregion

namespace Brarovo.UI.NomenclatureManagement
{
	public sealed partial class ProductEditorMeasureUnits : ProductEditorTab
	{
		/// <summary>
		/// True while this tab writes Data.ProductData.UnitWeight itself, so
		/// productData_UnitWeightChanged does not copy the value back into
		/// brarovoTextEditOneKGWeght and restart its EditValueChanged handling.
		/// </summary>
		private bool suppressHandlingOfUnitWeightChange;

		/// <summary>
		/// Working copy of the product's containers that the grid binds to; rows are marked
		/// Deleted, not removed, and are merged into the model only in SaveData.
		/// </summary>
		private readonly BindingList<PackagingRecord> listContainers = new BindingList<PackagingRecord>();

		public ProductEditorMeasureUnits(DataController controller) : base(controller)
		{
			InitializeComponent();

			// In the designer there is no data model, so the tab stops before wiring the barcode
			// editor's change notification.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				return;
			}

			productEditorBarcode.OnChanged += Changed;
		}

		public MeasureUnit MainMeasureUnit
		{
			get { return (MeasureUnit) comboBoxMainMeasureUnit.EditValue; }
		}

		internal IList<Data.Container> CurrentContainers
		{
			// Rows whose Id is still Guid.Empty are skipped; InitNewRow gives every row added
			// through the grid a fresh Guid.
			get { return listContainers.Where(record => record.Id != Guid.Empty).Select(record => record.ExtractContainer()).ToList(); }
		}

		public ProductEditorBarcode ProductEditorBarcode
		{
			get { return productEditorBarcode; }
		}

		public override string Caption
		{
			get { return Resources.ProductEditorMeasureUnitsCaption; }
		}

		public override void LoadData()
		{
			base.LoadData();
			MeasureUnit mainMeasureUnit = Data.ProductData.MainUnit;
			// The grid's new-item row and the Delete key work on this list, so it must accept
			// additions and removals.
			listContainers.AllowNew = true;
			listContainers.AllowRemove = true;
			foreach (Data.Container container in Data.ProductData.Containers)
			{
				PackagingRecord record = new PackagingRecord(container, mainMeasureUnit);
				listContainers.Add(record);
			}
			checkUseBalance.Checked = Data.ProductData.UseBalanceForInventory;
			checkEditBalanceForSell.Checked = Data.ProductData.UseBalanceForSell;
			checkEditCanChangeAmountCookedDish.Checked = Data.ProductData.CanChangeAmountCookedDish;
			// The list is filled before it is bound, so the grid gets all loaded rows at once.
			brarovoGridMesaureUnits.DataSource = listContainers;
			// Writes the model's unit weight into the editor, which also runs
			// brarovoTextEditOneKGWeght_EditValueChanged and sets or clears the zero-weight
			// warning.
			brarovoTextEditOneKGWeght.EditValue = Data.ProductData.UnitWeight;
			var mesureUnits = EntityManager.INSTANCE.GetAll<MeasureUnit>().Where(unit => !unit.Deleted).ToList();
			comboBoxMainMeasureUnit.Properties.Items.AddRange(mesureUnits);
			// The combo items come from all non-deleted measure units; the product's own unit is
			// selected afterwards.
			comboBoxMainMeasureUnit.EditValue = mainMeasureUnit;
			edtMesureUnitCapacity.EditValue = Data.ProductData.UnitCapacity;
			// Capacity is not editable for a litre-based product.
			edtMesureUnitCapacity.Enabled = mainMeasureUnit != MeasureUnit.DefaultLitreUnit;
			brarovoTextEditOneKGWeght.Enabled = mainMeasureUnit != Data.SystemMainUnit;
			// Called directly to set the Calculate button's initial state, since its event only
			// fires on later changes.
			productData_IsCalculateUnitWeightChanged(this, EventArgs.Empty);
			comboBoxMainMeasureUnit.Enabled = !checkEditBalanceForSell.Checked;
			productEditorBarcode.SetData(Data.ProductData);
			checkEditUseRange.Checked = Data.ProductData.UseRangeForInvoices;
			// These two calls run last so visibility and the active grid view match the values
			// just loaded, whatever the checkbox handlers did while the Checked values were set
			// above.
			UpdateControlVisibilities();
			UpdateColumnsList();
		}

		public override void UnloadData()
		{
			base.UnloadData();
            // Clearing the list and combo items keeps a later LoadData from adding a second copy
            // of the containers and units.
            listContainers.Clear();
			comboBoxMainMeasureUnit.Properties.Items.Clear();
			productEditorBarcode.UnloadData();
		}

		private void productData_IsCalculateUnitWeightChanged(object sender, EventArgs e)
		{
			// Calculating from the assembly chart is offered only for dish-type products whose
			// unit weight was not already calculated that way.
			buttonCalculate.Enabled = Data.ProductData.IsDishType && !Data.ProductData.IsCalculateUnitWeight;
		}

		public override void SaveData()
		{
			base.SaveData();
			ProductDataModel dataModel = Data.ProductData;
			// Removes model containers that have no row with the same Id; rows marked Deleted keep
			// their container, which is updated below with Deleted set.
			dataModel.Containers.RemoveAll(container => listContainers.All(record => record.Id != container.Id));
			foreach (PackagingRecord record in listContainers)
			{
				// Each row is matched to a model container by Id: a new row is added as a new
				// container and an existing one is overwritten field by field.
				Data.Container container = dataModel.Containers.Find(c => c.Id == record.Id);
				if (container == null)
				{
					dataModel.Containers.Add(record.ExtractContainer());
				}
				else
				{
					record.UpdateContainer(container);
				}
			}
			
			//Пересоздаем лист контейнеров, чтобы каждый следующий прогон GetData отличался от предыдущих
			dataModel.Containers = new List<Data.Container>(dataModel.Containers);
			
			// The flag stops the model's change event from writing the value back into the editor
			// it was just read from.
			suppressHandlingOfUnitWeightChange = true;
			dataModel.UnitWeight = GetMeasureUnitWeight();
			suppressHandlingOfUnitWeightChange = false;
			dataModel.Barcodes = productEditorBarcode.GetData();
			dataModel.UseRangeForInvoices = checkEditUseRange.Checked;
		}

		public override bool CheckData()
		{
			// The check is run with deleted rows shown; afterwards they are hidden again only if
			// they were hidden before and the failing row, if any, is not a deleted one, so a
			// deleted row that fails stays visible.
			bool originalShowDeleted = checkEditShowDeleted.Checked;
			PackagingRecord errorRecord = null;
			if (!originalShowDeleted)
			{
				ShowDeleted();
			}
			try
			{
				errorRecord = GetFirstErrorRecord();
				return errorRecord == null;
			}
			finally
			{
				if (!originalShowDeleted)
				{
					if (errorRecord == null || !errorRecord.Deleted)
					{
						HideDeleted();
					}
				}
			}
		}

		private void ShowDeleted()
		{
			checkEditShowDeleted.Checked = true;
		}

		private void HideDeleted()
		{
			checkEditShowDeleted.Checked = false;
		}

		/// <summary>
		/// Производит проверку первой неверной строки
		/// </summary>
		/// <returns>Первая непройденная проверку строка в садержимом контрола</returns>
		/// <remarks>
		/// Правки, касаемо этого метода, необходимо вносить также и в gridMainView_ValidateRow и восстановлении записи
		/// </remarks>
		[CanBeNull]
		private PackagingRecord GetFirstErrorRecord()
		{
			// Each record is checked, deleted ones included, in list order, and the first failure
			// is shown to the user and returned.
			foreach (PackagingRecord record in listContainers)
			{
				// Проверка введенного имени
				if (string.IsNullOrEmpty(record.Name))
				{
					GuiUtil.ShowErrorMessage(this, Resources.ProductEditorMeasureUnitsEmptyNameErrorMessage);
					return record;
				}

				// Проверка количества товара в таре
				if (record.Quantity == decimal.Zero)
				{
					GuiUtil.ShowErrorMessage(this, string.Format(Resources.ProductEditorMeasureUnitsEmptyQuantityErrorMask, record.Name));
					return record;
				}

				// Проверка указанных весов
				// Проверки выполняются только если включен учет остатка в таре
				if ((bool) checkUseBalance.EditValue)
				{
					// Валидация введенного значения поля брутто
					if (record.WeightGross == decimal.Zero)
					{
						GuiUtil.ShowErrorMessage(this, string.Format(Resources.ProductEditorMeasureUnitsZeroWeightGrossErrorMask, record.Name));
						return record;
					}

					// Не может быть так, что тара весит больше, чем она занимает
					if (record.WeightGross <= record.WeightContainer)
					{
						GuiUtil.ShowErrorMessage(this, string.Format(Resources.ProductEditorMeasureUnitsWeightGrossLessWightContainerErrorMask, record.Name));
						return record;
					}

					// Проверка несоответствия введенной тары весу эталонной упаковки
					if (CheckUnitWeight(record) && GuiUtil.ShowWarningMessage(this, Resources.ProductEditorMeasureUnitsDensityMismatchQuestion, false) == DialogResult.Cancel)
					{
						return record;
					}
				}

				// Range checks need 0 < min <= quantity <= max; for example min 0.9, quantity 1,
				// max 1.1 passes, while min 1.2 with max 1.1 fails.
				if (checkEditUseRange.Checked)
				{
					if (record.MinWeightContainer <= 0)
					{
						GuiUtil.ShowErrorMessage(this, string.Format(Resources.ProductEditorMeasureUnitsMinWeightLessThanZeroErrorMask, record.Name));
						return record;
					}
					if (record.MinWeightContainer > record.MaxWeightContainer)
					{
						GuiUtil.ShowErrorMessage(this, string.Format(Resources.ProductEditorMeasureUnitsMinWeightGreaterMaxWeightErrorMask, record.Name));
						return record;
					}
					if (!(record.MinWeightContainer <= record.Quantity && record.Quantity <= record.MaxWeightContainer))
					{
						GuiUtil.ShowErrorMessage(this, string.Format(Resources.ProductEditorMeasureUnitsQuantityMismatchErrorMask, record.Name));
						return record;
					}
				}
			}
			return null;
		}

		private decimal GetMeasureUnitWeight()
		{
			// Convert.ToDecimal turns a null EditValue into 0 and parses the strings "1" and "0"
			// that the combo handler writes into the editor.
			return Convert.ToDecimal(brarovoTextEditOneKGWeght.EditValue);
		}

		/// <summary>
		/// Returns false, and unchecks the balance-for-sell box, only when that box is checked,
		/// barcodes exist and the user answers No to clearing them; otherwise returns true.
		/// </summary>
		private bool IsNeedClearAllBarcodes()
		{
			if (checkEditBalanceForSell.Checked)
			{
				Dictionary<string, BarcodeContainer> barcodes = productEditorBarcode.GetData();
				if (barcodes != null && barcodes.Count > 0)
				{
					DialogResult dialogResult = GuiUtil.ShowYesNoMessageBox(this, Resources.BarcodeClearAllConfirmation);
					if (dialogResult == DialogResult.No)
					{
						checkEditBalanceForSell.Checked = false;
						return false;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Ratio of one unit's net weight in the package to the product's unit weight, or 1 when no
		/// unit weight is set. Example: gross 1.2, container 0.2, quantity 2 gives 0.5 per unit;
		/// with unit weight 0.5 the ratio is 1, with 0.4 it is 1.25.
		/// </summary>
		private decimal DensityRatio(PackagingRecord record)
		{
			if (GetMeasureUnitWeight() == 0)
			{
				return 1;
			}

			return ((record.WeightGross - record.WeightContainer) / record.Quantity) / GetMeasureUnitWeight();
		}

		private void brarovoTextEditOneKGWeght_EditValueChanged(object sender, EventArgs e)
		{
			// Values are compared after rounding to the editor's digits, so a reformatted but
			// equal value keeps the calculated-weight flag, while a real edit clears it.
			if (decimal.Round(Data.ProductData.UnitWeight, brarovoTextEditOneKGWeght.DecimalDigits) != decimal.Round(GetMeasureUnitWeight(), brarovoTextEditOneKGWeght.DecimalDigits))
			{
				Data.ProductData.IsCalculateUnitWeight = false;
			}
			suppressHandlingOfUnitWeightChange = true;
			Data.ProductData.UnitWeight = GetMeasureUnitWeight();
			suppressHandlingOfUnitWeightChange = false;

			if (Data.ProductData.UnitWeight == 0)
			{
				// Zero weight is allowed but shown as a warning, not an error.
				errorProvider.SetError(brarovoTextEditOneKGWeght, Resources.ProductEditorMeasureUnitsZeroUnitWeightWarning, ErrorType.Warning);
			}
			else
			{
				errorProvider.SetError(brarovoTextEditOneKGWeght, null);
			}

			Changed();
		}

		private void buttonCalculate_Click(object sender, EventArgs e)
		{
			suppressHandlingOfUnitWeightChange = true;
			// The calculated weight goes into the model with echo suppressed and is then put into
			// the editor explicitly; the flag is set last, so the edit handler cannot leave it
			// cleared.
			Data.ProductData.UnitWeight = Controller.CalculateUnitWeightFromAssemblyChart();
			suppressHandlingOfUnitWeightChange = false;
			brarovoTextEditOneKGWeght.EditValue = Data.ProductData.UnitWeight;
			Data.ProductData.IsCalculateUnitWeight = true;
		}

		/// <summary>
		/// The unsubscribe method below must remove each handler added here, one for one.
		/// </summary>
		protected override void SubscribeForDataModification()
		{
			base.SubscribeForDataModification();
			Data.ProductData.IsCalculateUnitWeightChanged += productData_IsCalculateUnitWeightChanged;
			Data.ProductData.TypeChanged += productData_TypeChanged;
			Data.ProductData.UnitWeightChanged += productData_UnitWeightChanged;
			checkUseBalance.CheckedChanged += checkUseBalance_CheckedChanged;
			comboBoxMainMeasureUnit.SelectedValueChanged += comboBoxMainMeasureUnit_SelectedValueChanged;
			checkUseBalance.CheckedChanged += checkUseBalance_CheckedChanged;
			checkEditUseRange.CheckedChanged += checkEditUseDiapason_CheckedChanged;
			productEditorBarcode.SubscribeToTabChanges(this);
		}

		/// <summary>
		/// Copies model changes made elsewhere into the editor, except for the changes this tab
		/// makes itself.
		/// </summary>
		private void productData_UnitWeightChanged(object sender, EventArgs e)
		{
			if (!suppressHandlingOfUnitWeightChange)
			{
				brarovoTextEditOneKGWeght.EditValue = Data.ProductData.UnitWeight;
			}
		}

		protected override void UnsubscribeFromDataModification()
		{
			base.UnsubscribeFromDataModification();
			Data.ProductData.IsCalculateUnitWeightChanged -= productData_IsCalculateUnitWeightChanged;
			Data.ProductData.TypeChanged -= productData_TypeChanged;
			Data.ProductData.UnitWeightChanged -= productData_UnitWeightChanged;
			checkUseBalance.CheckedChanged -= checkUseBalance_CheckedChanged;
			comboBoxMainMeasureUnit.SelectedValueChanged -= comboBoxMainMeasureUnit_SelectedValueChanged;
			checkUseBalance.CheckedChanged -= checkUseBalance_CheckedChanged;
			checkEditUseRange.CheckedChanged -= checkEditUseDiapason_CheckedChanged;
			productEditorBarcode.UnsubscribeFromTabsChanges();
		}

		private void productData_TypeChanged(object sender, EventArgs e)
		{
			handleProductTypeChange();
		}

		private void handleProductTypeChange()
		{
			ProductType type = Data.ProductData.Type;
			// For these prepared types the editor just shows the model's weight; for other types
			// on the system main unit the weight is fixed at 1 and locked.
			if (type == ProductType.DISH || type == ProductType.PREPARED || type == ProductType.MODIFIER)
			{
				brarovoTextEditOneKGWeght.EditValue = Data.ProductData.UnitWeight;
			}
			else if (Data.SystemMainUnit.Equals(comboBoxMainMeasureUnit.EditValue))
			{
				brarovoTextEditOneKGWeght.EditValue = decimal.One;
				brarovoTextEditOneKGWeght.Enabled = false;
			}
			else
			{
				brarovoTextEditOneKGWeght.Enabled = true;
			}
			UpdateControlVisibilities();
		}

		private void gridMainView_CustomRowFilter(object sender, RowFilterEventArgs e)
		{
			// With deleted rows hidden, this filter decides each row's visibility from its Deleted
			// flag; with them shown, the grid's own filtering is left in place.
			if (!checkEditShowDeleted.Checked && e.ListSourceRow >= 0 && e.ListSourceRow <= listContainers.Count)
			{
				e.Visible = !listContainers[e.ListSourceRow].Deleted;
				e.Handled = true;
			}
		}

		private void gridMainView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			PackagingRecord row = gridMainView.GetRow<PackagingRecord>(e.RowHandle);
			if (row != null)
			{
				CustomDrawRowCell(row, e);
			}
		}

		private void gridUseBalance_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			PackagingRecord row = gridUseBalance.GetRow<PackagingRecord>(e.RowHandle);
			if (row != null)
			{
				CustomDrawRowCell(row, e);
			}
		}

		/// <summary>
		/// Created once, from the font of the first deleted cell drawn, and reused for every later
		/// struck-out cell.
		/// </summary>
		private Font strikeoutFont;

		private void CustomDrawRowCell(PackagingRecord record, RowCellCustomDrawEventArgs eventArgs)
		{
			// Only the num column of the main view is tinted pink when its number is empty or not
			// unique.
			if (eventArgs.Column.Equals(num) && !IsValidRecordNum(record))
			{
            	eventArgs.Appearance.BackColor = Color.Pink;
			}
			if (record.Deleted)
			{
				eventArgs.Appearance.Font = strikeoutFont ?? (strikeoutFont = new Font(eventArgs.Appearance.Font, FontStyle.Strikeout));
			}
		}

		/// <summary>
		/// A number is valid when it is not empty and no other row has the same one. Example: rows
		/// "1", "2", "2" make both "2" rows invalid and leave "1" valid.
		/// </summary>
		private bool IsValidRecordNum(PackagingRecord record)
		{
			string curNum = record.Num;
			if (!curNum.IsNullOrEmpty())
			{
				return listContainers.Except(record.AsSequence()).Select(container => container.Num).All(existNum => existNum != curNum);
			}
			return false;
		}

		private string GetNextContainerNum()
		{
			// Numbers that do not parse count as 0, so rows "1", "3" and "A" give a next number of
			// "4".
			return (listContainers.Select(container =>
			{
				int tempNum;
				int.TryParse(container.Num, out tempNum);
				return tempNum;
			}).Max() + 1).ToString();
		}

		private void ProductEditorMeasureUnits_SizeChanged(object sender, EventArgs e)
		{
			// Keeps the grid and barcode editor at equal heights, for example a 400-pixel splitter
			// gets its bar at 200.
			splitPanel.SplitterPosition = splitPanel.Height / 2;
		}

		private void checkEditUseDiapason_CheckedChanged(object sender, EventArgs e)
		{
			// Range mode and balance mode exclude each other, so turning one on turns the other
			// off.
			if (checkEditUseRange.Checked)
			{
				checkUseBalance.Checked = false;
			}

			UpdateColumnsList();
		}

		private void checkEditBalanceForSell_CheckedChanged(object sender, EventArgs e)
		{
			UpdateColumnsList();
			if (checkEditBalanceForSell.Checked)
			{
				// Weighed sale forces the main unit to kilograms and locks the combo until the box
				// is cleared.
				comboBoxMainMeasureUnit.SelectedItem = MeasureUnit.DefaultKgUnit;
			}
			comboBoxMainMeasureUnit.Enabled = !checkEditBalanceForSell.Checked;
			Data.ProductData.UseBalanceForSell = checkEditBalanceForSell.Checked;
			Changed();
		}

		private void UpdateColumnsList()
		{
			UpdateColumnsList(checkEditUseRange.Checked, checkUseBalance.Checked, checkEditBalanceForSell.Checked);
		}

		private void UpdateColumnsList(bool useRange, bool useBalance, bool weightingProduct)
		{
			// Balance and weighed-sale modes override range mode: they switch to the balance view,
			// which has no min or max columns.
			if (useBalance || weightingProduct)
			{
				useRange = false;
			}
			brarovoGridMesaureUnits.MainView = useBalance || weightingProduct ? (BaseView) gridUseBalance : gridMainView;
			// The balance-for-inventory setting is written to the model here, not in SaveData.
			Data.ProductData.UseBalanceForInventory = useBalance;

			minWeightContainer.Visible = useRange;
			maxWeightContainer.Visible = useRange;

			// Для диапазона задается отдельная подпись для колонки
			quantity.Caption = useRange ? Resources.ProductEditorMeasureUnitsUseRangeDefaultValue : Resources.ProductEditorMeasureUnitsUseRangeQuantity;
			Changed();
		}

		private void checkUseBalance_CheckedChanged(object sender, EventArgs e)
		{
			if (checkUseBalance.Checked)
			{
				checkEditUseRange.Checked = false;
			}

			UpdateColumnsList();
		}

		private void editItemQuantity_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Drops a typed minus sign so no negative quantity can be entered.
			if (e.KeyChar == '-')
			{
				e.Handled = true;
			}
		}

		private void comboBoxMainMeasureUnit_SelectedValueChanged(object sender, EventArgs e)
		{
			MeasureUnit mainMeasureUnit = (MeasureUnit) comboBoxMainMeasureUnit.EditValue;
			foreach (var record in listContainers)
			{
				// Every row's unit text is replaced by the new unit's ToString(), while rows
				// loaded in LoadData used NameLocal.
				record.MeasureUnit = mainMeasureUnit.ToString();
			}
			// On the system main unit the weight per unit is fixed at 1; otherwise dish types get
			// a weight calculated from the assembly chart and other types are reset to 0 for the
			// user to enter.
			if (mainMeasureUnit.Equals(Data.SystemMainUnit))
			{
				brarovoTextEditOneKGWeght.EditValue = "1";
				brarovoTextEditOneKGWeght.Enabled = false;
			}
			else
			{
				if (Data.ProductData.IsDishType)
				{
					Data.ProductData.UnitWeight = Controller.CalculateUnitWeightFromAssemblyChart();
					Data.ProductData.IsCalculateUnitWeight = true;
				}
				else
				{
					brarovoTextEditOneKGWeght.EditValue = "0";
					Data.ProductData.IsCalculateUnitWeight = false;
				}
				brarovoTextEditOneKGWeght.Enabled = true;
			}
			if (mainMeasureUnit.Equals(MeasureUnit.DefaultLitreUnit))
			{
				edtMesureUnitCapacity.Enabled = false;
				edtMesureUnitCapacity.EditValue = decimal.One;
			}
			else
			{
				edtMesureUnitCapacity.Enabled = true;
			}
			
			// The model's main unit changes only after the weight and capacity have been updated
			// for it.
			Data.ProductData.MainUnit = mainMeasureUnit;
			brarovoGridMesaureUnits.RefreshDataSource();
			Changed();
			UpdateControlVisibilities();
		}

		private void gridMainView_InitNewRow(object sender, InitNewRowEventArgs e)
		{
			// Both views use this handler, so the row is read from whichever view is active at the
			// time.
			GridView gridView = (GridView) brarovoGridMesaureUnits.MainView;
			if (gridView != null)
			{
				PackagingRecord row = gridView.GetRow<PackagingRecord>(gridView.FocusedRowHandle);
				if (row != null)
				{
					row.Id = Guid.NewGuid();
					row.Name = String.Empty;
					// Each new row starts with a unique Id, an empty name that validation will
					// reject, the next free number, zero weights and the current unit.
					row.Num = GetNextContainerNum();
					row.WeightGross = decimal.Zero;
					row.WeightContainer = decimal.Zero;
					row.MeasureUnit = comboBoxMainMeasureUnit.EditValue.ToString();
					row.UseInFront = true;
				}
			}
		}

		private void brarovoGridMesaureUnits_ProcessGridKey(object sender, KeyEventArgs e)
		{
			GridView gridView = (GridView) brarovoGridMesaureUnits.MainView;
			// Delete acts on the row only when no cell editor has focus, so the key still deletes
			// text inside a cell; rows already deleted are ignored.
			if (e.KeyCode == Keys.Delete && !gridView.IsEditorFocused)
			{
				var record = gridView.GetFocusedRow() as PackagingRecord;
				if (record != null && !record.Deleted)
				{
					DeleteRecord(record);
				}
			}
		}

		/// <summary>
		/// Обработчик события проверки строки
		/// </summary>
		/// <remarks>
		/// Правки, касаемо этого метода, необходимо вносить также и в ProductEditorMeasureUnits.GetFirstErrorRecord и восстановлении записи
		/// </remarks>
		private void gridMainView_ValidateRow(object sender, ValidateRowEventArgs e)
		{
			GridView gridView = (GridView) brarovoGridMesaureUnits.MainView;
			if (gridView != null)
			{
				// Deleted rows are not validated, so a soft-deleted row with bad data never blocks
				// leaving it.
				PackagingRecord record = gridView.GetRow<PackagingRecord>(gridView.FocusedRowHandle);

				if (record != null && !record.Deleted)
				{
					if (string.IsNullOrEmpty(record.Name))
					{
						e.Valid = false;
						e.ErrorText = Resources.ProductEditorMeasureUnitsEmptyNameValidationMessage;
						return;
					}
					
					// Loaded rows start with this flag set, and it is cleared whenever Name
					// changes, so the duplicate-name question is asked only after an edit.
					if (!record.NameDuplicatesValidated)
					{
						bool exists = listContainers.Any(tRecord => tRecord.Id != record.Id && tRecord.Name == record.Name);
						if (exists)
						{
							string message = String.Format(Resources.ProductEditorMeasureUnitsSameNameWarningMask, record.Name);
							// Any answer other than Yes leaves the row invalid with empty error
							// text, so no error dialog follows, and marks the name as checked so
							// the next attempt is not asked again. Both answers end this
							// validation pass.
							if (GuiUtil.ShowWarningMessage(this, message, false) != DialogResult.Yes)
							{
								e.Valid = false;
								e.ErrorText = String.Empty;
								record.NameDuplicatesValidated = true;
							}
							return;
						}
					}

					// Validate that package container has specified number
					if (record.Num.IsNullOrEmpty())
					{
						e.Valid = false;
						e.ErrorText = Resources.ProductEditorMeasureUnitsEmptyNumMessage;
						return;
					}

					if (!IsValidRecordNum(record))
					{
						e.Valid = false;
						e.ErrorText = Resources.ProductEditorMeasureUnitsNoUniqueNumMessage;
						return;
					}

					// Validate that correct values of WeightGross and WeightContainer have been entered
					// This validation is made only if using balance of packing is allowed
					if ((bool) checkUseBalance.EditValue)
					{
						if (record.WeightGross == decimal.Zero)
						{
							e.Valid = false;
							e.ErrorText = Resources.ProductEditorMeasureUnitsZeroWeightGrossValidationMessage;
							return;
						}
      
						// it is wrong when container is heavier than the goods!
						if (record.WeightGross <= record.WeightContainer)
						{
							e.Valid = false;
							e.ErrorText = Resources.ProductEditorMeasureUnitsWeightGrossLessWeightContainerValidationMessage;
							return;
						}
					}

					// Проверка для пределов
					if (checkEditUseRange.Checked)
					{
						if (record.MinWeightContainer <= 0)
						{
							e.Valid = false;
							e.ErrorText = Resources.ProductEditorMeasureUnitsMinWeightGreaterZeroValidationMessage;
							return;
						}

						// Минимальный вес больше макимального
						if (record.MinWeightContainer > record.MaxWeightContainer)
						{
							e.Valid = false;
							e.ErrorText = Resources.ProductEditorMeasureUnitsMinWeightGreaterMaxWeightValidationMessage;
							return;
						}

						// Значение количества не совпадает с указанным в пределе
						if (!(record.MinWeightContainer <= record.Quantity && record.Quantity <= record.MaxWeightContainer))
						{
							e.Valid = false;
							e.ErrorText = Resources.ProductEditorMeasureUnitsQuantityMismatchValidationMessage;
							return;
						}
					}
				}
			}
		}

		private bool CheckUnitWeight(PackagingRecord record)
		{
			// A row with zero quantity is never reported, which also keeps DensityRatio from
			// dividing by zero.
			if (record.Quantity == decimal.Zero)
			{
				return false;
			}

			// Math.Round on a decimal rounds midpoints to even, so a ratio of 1.05 rounds to 1.0
			// and passes, while 1.06 rounds to 1.1 and is reported.
			return Math.Round(DensityRatio(record), 1) != 1;
		}

		private void gridMainView_RowUpdated(object sender, RowObjectEventArgs e)
		{
			PackagingRecord record = (PackagingRecord) e.Row;
			// An empty gross weight is filled as quantity times unit weight; for example quantity
			// 3 and unit weight 0.25 give 0.75.
			if (record.WeightGross == decimal.Zero)
			{
				record.WeightGross = record.Quantity * GetMeasureUnitWeight();
			}
			brarovoGridMesaureUnits.RefreshDataSource();
			Changed();
		}

		private void gridMainView_MouseDown(object sender, MouseEventArgs e)
		{
			GridView gridView = (GridView) brarovoGridMesaureUnits.MainView;
			// The menu opens only for a right click on a data row, and its item text says Restore
			// or Delete after that row's state.
			if (e.Button == MouseButtons.Right && gridView.FocusedRowHandle >= 0)
			{
				GridHitInfo hi = gridView.CalcHitInfo(e.X, e.Y);
				if (hi.InRow && hi.RowHandle >= 0)
				{
					PackagingRecord record = gridView.GetRow<PackagingRecord>(hi.RowHandle);
					if (record != null)
					{
						deleteOrRestoreToolStripMenuItem.Text = record.Deleted ? Brarovo.GuiCommon.Properties.Resources.Restore : Brarovo.GuiCommon.Properties.Resources.Delete;
					}
					contextMenuStrip.Show(brarovoGridMesaureUnits.PointToScreen(e.Location));
				}
			}
		}

		private void deleteOrRestoreToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GridView gridView = (GridView) brarovoGridMesaureUnits.MainView;
			// The menu item works on the focused row, not on the row under the mouse.
			PackagingRecord record = (PackagingRecord) gridView.GetFocusedRow();
			if (record == null)
			{
				return;
			}
			if (!record.Deleted)
			{
				DeleteRecord(record);
			}
			else
			{
				RestoreRecord(record);
			}
		}

		private void checkEditShowDeleted_CheckedChanged(object sender, EventArgs e)
		{
			// Re-runs the custom row filter so deleted rows appear or disappear at once.
			brarovoGridMesaureUnits.MainView.RefreshData();
		}

		private void gridMainView_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			// Only the main view raises this event. When a cell of a row changes and a product
			// barcode is tied to that row's container Id, the user is asked whether to regenerate
			// that barcode.
			PackagingRecord record = gridMainView.GetRow<PackagingRecord>(e.RowHandle);
			if (record == null)
			{
				return;
			}
			Data.Container container = record.ExtractContainer();
			Dictionary<string, BarcodeContainer> barcodes = productEditorBarcode.GetData();
			if (barcodes == null)
			{
				return;
			}
			bool exists = barcodes.Values.Any(v => v.Kind == BarcodeKind.MATCH_PRODUCT && v != null && v.Container != null && v.Container.Id == container.Id);
			if (exists)
			{
				DialogResult result = GuiUtil.ShowYesNoMessageBox(this, string.Format(Resources.ProductEditorMeasureUnitsRegenerateBarcodeForContainer, record.Name));
				if (result == DialogResult.Yes)
				{
					productEditorBarcode.RegenerateBarcode(container);
				}
			}
		}

		private void RestoreRecord(PackagingRecord record)
		{
			// A row cannot be restored while another non-deleted row has the same name, compared
			// without case in the current culture.
			var result = listContainers.Any(p => p.Id != record.Id && !p.Deleted && String.Equals(p.Name, record.Name, StringComparison.CurrentCultureIgnoreCase));
			if (result)
			{
				GuiUtil.ShowErrorMessage(this, Resources.CannotRestoreDuplicatePackage, Resources.RestoreError);
				return;
			}

			record.Deleted = false;
			brarovoGridMesaureUnits.RefreshDataSource();
			Changed();
		}

		private void DeleteRecord(PackagingRecord record)
		{
			DialogResult answer = GuiUtil.ShowYesNoMessageBox(this, String.Format(Resources.ProductEditorMeasureUnitsDeleteQuestion, record.Name));
			if (answer == DialogResult.Yes)
			{
				// Deletion only sets the flag; the row stays in the list and is saved with Deleted
				// set.
				record.Deleted = true;
				brarovoGridMesaureUnits.RefreshDataSource();
				Changed();
			}
		}

		/// <summary>
		/// Обновляет видимость полей установки плотности
		/// </summary>
		private void UpdateControlVisibilities()
		{
			bool isProductMainUnitSystemUnit = Data.SystemMainUnit.Equals(comboBoxMainMeasureUnit.EditValue);
			// Density controls are hidden when the product's main unit is the system main unit,
			// and the Calculate button is shown only for dish types.
			brarovoTextEditOneKGWeght.Visible = buttonCalculate.Visible = labelDensity.Visible = !isProductMainUnitSystemUnit;
			if (!Data.ProductData.IsDishType)
			{
				buttonCalculate.Visible = false;
			}
		}

		private void edtMesureUnitCapacity_EditValueChanged(object sender, EventArgs e)
		{
			// The capacity editor does not accept null input, so its value is read as a decimal
			// directly.
			Data.ProductData.UnitCapacity = (decimal) edtMesureUnitCapacity.EditValue;
			Changed();
		}

		private void checkEditCanChangeAmountCookedDish_CheckedChanged(object sender, EventArgs e)
		{
			Data.ProductData.CanChangeAmountCookedDish = checkEditCanChangeAmountCookedDish.Checked;
			Changed();
		}

		private void gridMainView_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
		{
			// An empty error text means the row already has an answer from ValidateRow, so the
			// grid's default error dialog is suppressed and the row stays in edit.
			if (e.ErrorText.IsNullOrWhiteSpace())
			{
				e.ExceptionMode = ExceptionMode.NoAction;
			}
		}

		public override void DisableFranchiseFields()
		{
			// Only fields the product lists as disabled are affected, and they are enabled only
			// for users allowed to edit franchise nomenclature.
			var disabledFields = Data.Product.DisabledFields;
			if (disabledFields == null)
			{
				return;
			}
			bool canAlter = Permission.CAN_EDIT_FRANCHISE_NOMENCLATURE.IsAllowedForCurrentUser;
			if (disabledFields.Contains(ProductDisabledField.MEASURE_UNIT))
			{
				comboBoxMainMeasureUnit.Enabled = canAlter;
				edtMesureUnitCapacity.Enabled = canAlter;
			}

			if (disabledFields.Contains(ProductDisabledField.CONTAINERS))
			{
				brarovoGridMesaureUnits.Enabled = canAlter;
			}
		}

		/// <summary>
		/// One grid row: an editable copy of a container's fields plus display-only values such as
		/// the unit text and the per-unit weight.
		/// </summary>
		private sealed class PackagingRecord
		{
			private string name;

			public PackagingRecord()
			{
				// New rows count as already checked, so only a later name change sets off the
				// duplicate-name question.
				NameDuplicatesValidated = true;
			}

			public PackagingRecord(Data.Container container, MeasureUnit measureUnit) : this()
			{
				Id = container.Id;
				// The backing field is set directly so the loaded name does not clear
				// NameDuplicatesValidated.
				name = container.Name;
				Num = container.Num;
				MeasureUnit = measureUnit.NameLocal;
				Quantity = container.Count;
				WeightGross = container.FullContainerWeight;
				WeightContainer = container.ContainerWeight;
				MinWeightContainer = container.MinContainerWeight;
				MaxWeightContainer = container.MaxContainerWeight;
				Deleted = container.Deleted;
				UseInFront = container.UseInFront;
			}

			public Guid Id { get; set; }

			public string Name
			{
				get { return name; }
				set
				{
					name = value;
					NameDuplicatesValidated = false;
				}
			}

			public bool NameDuplicatesValidated { get; set; }

			public string Num { get; set; }

			public decimal Quantity { get; set; }

			public bool Deleted { get; set; }

			public decimal WeightGross { get; set; }

			public decimal WeightContainer { get; set; }

			public string MeasureUnit { get; set; }

			public decimal MinWeightContainer { get; set; }

			public decimal MaxWeightContainer { get; set; }

			public decimal OneUnitWeight
			{
				// Net weight of one unit, for example gross 1.2, container 0.2, quantity 2 give
				// 0.5; zero quantity shows 1.
				get
				{
					if (Quantity == decimal.Zero)
					{
						return decimal.One;
					}
					return (WeightGross - WeightContainer)/Quantity;
				}
			}

			public bool UseInFront { get; set; }

			public Data.Container ExtractContainer()
			{
				// A row that never received an Id maps to the library's empty container instead of
				// a container with an empty Id.
				if (Id == Guid.Empty)
				{
					return Brarovo.Data.Container.GetEmptyContainer();
				}
				return new Brarovo.Data.Container(Id, Name, Quantity, WeightContainer, WeightGross)
				{
					Num = Num,
					MinContainerWeight = MinWeightContainer,
					MaxContainerWeight = MaxWeightContainer,
					Deleted = Deleted,
				};
			}

			/// <summary>
			/// Copies every editable field onto the existing model container, keeping that
			/// container object in the model's list.
			/// </summary>
			public void UpdateContainer(Data.Container container)
			{
				container.Name = Name;
				container.Num = Num;
				container.Count = Quantity;
				container.FullContainerWeight = WeightGross;
				container.ContainerWeight = WeightContainer;
				container.Deleted = Deleted;
				container.MaxContainerWeight = MaxWeightContainer;
				container.MinContainerWeight = MinWeightContainer;
				container.UseInFront = UseInFront;
			}
		}
	}
}
