/*
 * Edits one service fee in a modal form. The fee passed in is copied, or a new default fee is
 * built, and its name, account, strategy and discount-to-service mapping are loaded into the
 * editors and into a grid bound to a list of row records. Save validates the input, writes it back
 * onto the working fee and sends it to the service fee service as an add or an update. Loading
 * leaves Save disabled; an edit in the name, account or strategy editors, a changed grid cell or a
 * row deletion turns it back on. SetData must run before anything reads Strategy, because the
 * working fee is null until then.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Attributes;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Localization;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;

namespace Brarovo.UI.ServiceFeeReference
{
	public class ServiceFeeDialog : XtraForm
	{
		/// <summary>
		/// Working fee that the controls edit and Save sends; null until SetData assigns it, so
		/// Strategy and the validators can't be used before that.
		/// </summary>
		private Data.ServiceFee openedServiceFee;
		/// <summary>
		/// True only when SetData built a new default fee; Save then calls AddServiceFee instead of
		/// UpdateServiceFee.
		/// </summary>
		private bool isNewServiceFee;
		/// <summary>
		/// Grid rows, one discount-to-service pair each; bound as the grid's data source in the
		/// constructor, refilled by SetData and stripped of empty rows by ValidateRecords.
		/// </summary>
		private readonly BindingList<ServiceFeeDialogRecord> records = new BindingList<ServiceFeeDialogRecord>();

		private IContainer components;

		/// <summary>
		/// Created inside components, so Dispose releases it; it supplies the tooltips for the
		/// grid's cells.
		/// </summary>
		private ToolTipController toolTipController;

		/// <summary>
		/// Private, so the form is only reached through ShowServiceFeeDialog; at design time the
		/// grid is left unbound.
		/// </summary>
		private ServiceFeeDialog()
		{
			InitializeComponent();
			if (VsHelper.IsDesigntime)
				return;
			gridControl.DataSource = records;
		}

		/// <summary>
		/// Reads the working fee, so it throws NullReferenceException if used before SetData.
		/// </summary>
		private Data.ServiceFeeStrategy Strategy
		{
			get { return openedServiceFee.Strategy; }
		}

		/// <summary>
		/// Returns true only if Save succeeded, since only buttonSave_Click sets DialogResult.OK;
		/// Cancel or closing the form gives false. A null fee opens a new default fee, and a null
		/// owner falls back to the main form. Edits go to the object CreateCopy returns, not to the
		/// argument.
		/// </summary>
		public static bool ShowServiceFeeDialog(IWin32Window owner, Data.ServiceFee serviceFee)
		{
			using (var dialog = new ServiceFeeDialog()) {
				dialog.SetData(serviceFee);
				return dialog.ShowDialog(owner ?? MainFormInstance.MainForm) == DialogResult.OK;
			}
		}

		private void SetData(Data.ServiceFee serviceFee)
		{
			openedServiceFee = serviceFee == null
				? GetNewDefaultServiceFee()
				: (Data.ServiceFee) serviceFee.CreateCopy();
			// Grid updates are suspended while records is refilled; the finally resumes them even
			// when an unsupported strategy throws.
			gridView.BeginDataUpdate();
			try {
				SetCommonData();
				// System fees get a read-only grid before the strategy-specific setup runs.
				if (openedServiceFee.System)
					SetSystemStrategyParameters();
				if (Strategy.In(Data.ServiceFeeStrategy.ROUNDING_DOWN, Data.ServiceFeeStrategy.ROUNDING_PRICE_PER_UNIT))
					SetRoundingDownStrategyData();
				else if (Strategy == Data.ServiceFeeStrategy.SERVICE_CHARGE)
					SetServiceChargeStrategyData();
				else
					throw new UnsupportedEnumValueException<Data.ServiceFeeStrategy>(Strategy);
			} finally {
				gridView.EndDataUpdate();
			}

			// Filling the editors above raises EditValueChanged, which enables Save, so it is
			// switched off again and stays off until the user changes something.
			buttonSave.Enabled = false;
		}

		private void SetCommonData()
		{
			records.Clear();
			textEditName.EditValue = openedServiceFee.Name;
			completionAccount.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateCustomTransactionAccount();
			completionAccount.EditValue = openedServiceFee.Account;
			var strategyList = Data.ServiceFeeStrategy.VALUES.ToList();
			// Every strategy is listed, but the combo is read-only, so UiToModel reads back the
			// strategy loaded here.
			comboBoxServiceFeeStrategy.Properties.Items.AddRange(strategyList);
			comboBoxServiceFeeStrategy.EditValue = Strategy;
		}

		private void SetSystemStrategyParameters()
		{
			// With the column editors and the new-item row removed and AllowRemove false, the
			// Delete key and the context remove action change nothing; see DeleteSelectedRecords.
			columnDiscount.ColumnEdit = null;
			columnService.ColumnEdit = null;
			records.AllowEdit = false;
			records.AllowRemove = false;
			gridView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
			gridView.OptionsBehavior.Editable = false;
		}

		private void SetRoundingDownStrategyData()
		{
			completionAccount.Properties.DataModel.AddHardFilter(ServiceFeeAccountFilterRoundingDown);
			// Rounding strategies hold exactly one pair: records is empty after SetCommonData, so
			// AddNew makes the single row, and Single throws if the mapping has zero or several
			// entries.
			records.AddNew();
			records.Single().Discount = openedServiceFee.ServiceByDiscountType.Single().Key;
			records.Single().Service = openedServiceFee.ServiceByDiscountType.Single().Value;
		}

		private void SetServiceChargeStrategyData()
		{
			completionAccount.Properties.DataModel.AddHardFilter(ServiceFeeAccountFilterServiceCharge);
			// Deleted discount types and the DISCOUNT_CARD_TYPE_BRARATRO_NET card type are hidden
			// from the picker; ValidateDiscountType rejects the same card type on save.
			repositoryItemBrarovoCompletionDiscount.DataModel = BrarovoCompletionModels.INSTANCE.GetCardDiscount()
				.AddHardFilter(string.Empty, discountType => !discountType.Deleted &&
					discountType.Id.NotIn(PredefinedGuids.DISCOUNT_CARD_TYPE_BRARATRO_NET.Id));
			// Only products of type SERVICE can be picked; ValidateServiceType checks the same
			// rule on save for non-system fees.
			repositoryItemBrarovoCompletionService.DataModel = BrarovoCompletionModels.INSTANCE.CreateProduct().AddSortOrder(
				new PreparedDishGoodModiferSortOrder()).AddHardFilter(string.Empty,
				pr => pr.Type == ProductType.SERVICE);
			gridView.OptionsBehavior.AllowAddRows = gridView.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;
			records.AllowEdit = records.AllowRemove = records.AllowNew = true;
			foreach (var pair in openedServiceFee.ServiceByDiscountType)
				records.Add(new ServiceFeeDialogRecord(pair.Key, pair.Value));
		}

		private Data.ServiceFee GetNewDefaultServiceFee()
		{
			// Side effect: marks the dialog as creating, which makes Save call AddServiceFee.
			isNewServiceFee = true;
			var result = new Data.ServiceFee(Guid.NewGuid(), new LocalizableValue(Resources.ServiceFeeDefaultName))
			{
				Account = CafeSetup.INSTANCE.ChartOfAccounts.EmployeeCurrentLiabilities,
				Strategy = Data.ServiceFeeStrategy.SERVICE_CHARGE,
			};
			return result;
		}

		private bool Save()
		{
			if (!ValidateUi())
				return false;
			       
			// The working fee is changed before the call; if the call fails it keeps these values
			// and the next Save sends them again.
			UiToModel();
			var servFeeBv = new ByValue<Data.ServiceFee>(openedServiceFee);
			IServiceMethodCall<object> call = isNewServiceFee
				? ServiceClientFactory.ServiceFeeService.AddServiceFee(servFeeBv)
				: ServiceClientFactory.ServiceFeeService.UpdateServiceFee(servFeeBv);
			var helper = new AsyncCallHelper();
			// The dialog's result is whatever AsyncCallHelper.Call reports for the add or update
			// call.
			return helper.Call(call);
		}

		private bool ValidateUi()
		{
			if (!ValidateControls())
				return false;
			if (!ValidateRecords())
				return false;
			return true;
		}

		private bool ValidateControls()
		{
			if (textEditName.Text.IsNullOrWhiteSpace())
			{
				GuiUtil.ShowErrorMessage(this, Resources.ServiceFeeDialogEmptyNameErrorMessage);
				textEditName.Focus();
				return false;
			}
			if (!(completionAccount.EditValue is Data.Account))
			{
				GuiUtil.ShowErrorMessage(this, Resources.ServiceFeeDialogAccountNotSelectedErrorMessage);
				textEditName.Focus();
				return false;
			}
			return true;
		}

		private bool ValidateRecords()
		{
			// Rows whose IsEmpty is true are removed from records, and so from the grid, before
			// counting; if nothing is left, the no-records message is shown.
			records.RemoveAll(rec => rec.IsEmpty);
			if (records.IsEmpty())
			{
				GuiUtil.ShowErrorMessage(this, Resources.ServiceFeeDialogNoRecordsErrorMessage);
				return false;
			}
			if (records.Any(record => record.IsServiceEmpty || record.IsDiscountEmpty))
			{
				GuiUtil.ShowErrorMessage(this, Resources.ServiceFeeDialogIncorectMappingErrorMessage);
				return false;
			}
			// Discount and service type checks apply only to non-system fees; system fees go
			// straight to the duplicate check.
			if (!openedServiceFee.System)
			{
				foreach (var rec in records)
				{
					if (rec.Discount == null)
						throw new ArgumentNullException("Discount");
					if (!ValidateDiscountType(rec.Discount))
					{
						GuiUtil.ShowErrorMessage(this,
							string.Format(Resources.ServiceFeeDialogInvalidDiscountTypeErrorMessage, rec.Discount.NameLocal));
						return false;
					}
					if (rec.Service == null)
						throw new ArgumentNullException("Service");
					if (!ValidateServiceType(rec.Service))
					{
						GuiUtil.ShowErrorMessage(this,
							string.Format(Resources.ServiceFeeDialogInvalidServiceTypeErrorMessage, rec.Service.NameLocal));
						return false;
					}
				}
			}
			// Each record is compared with every other: with rows A→X and A→Y the first row
			// already matches, and the message names discount A.
			foreach (var @record in records)
				if (IsDuplicate(@record))
				{
					GuiUtil.ShowErrorMessage(this,
						string.Format(Resources.ServiceFeeDialogDiscountSelectedMoreThanOnceErrorMessage, @record.Discount));
					return false;
				}
			return true;
		}

		/// <summary>
		/// Service-fee discount types are allowed only under rounding strategies; otherwise only
		/// discount card types pass, except DISCOUNT_CARD_TYPE_BRARATRO_NET.
		/// </summary>
		private bool ValidateDiscountType(DiscountType discountType)
		{
			// Under SERVICE_CHARGE a ServiceFeeDiscountType skips both branches and reaches the
			// cast below, so it passes only if it is also a DiscountCardType other than the
			// excluded card type.
			if (Strategy.In(Data.ServiceFeeStrategy.ROUNDING_DOWN, Data.ServiceFeeStrategy.ROUNDING_PRICE_PER_UNIT)
				&& discountType is ServiceFeeDiscountType)
				return true;
			if (Strategy == Data.ServiceFeeStrategy.ROUNDING_PRICE_PER_UNIT
				&& discountType is ServiceFeeDiscountType)
				return true;
			var cardDiscountType = discountType as DiscountCardType;
			if (cardDiscountType == null)
				return false;
			if (cardDiscountType.Id.In(PredefinedGuids.DISCOUNT_CARD_TYPE_BRARATRO_NET.Id))
				return false;
			return true;
		}

		private static bool ValidateServiceType(Product service)
		{
			return service.Type == ProductType.SERVICE;
		}

		private void UiToModel()
		{
			// System fees take only the trimmed name and the account; their strategy and mapping
			// stay as loaded.
			openedServiceFee.NameLocal = textEditName.Text.Trim();
			openedServiceFee.Account = completionAccount.EditValue as Data.Account;
			if (openedServiceFee.System)
				return;
			var strategy = comboBoxServiceFeeStrategy.EditValue as Data.ServiceFeeStrategy;
			openedServiceFee.Strategy = strategy;
			// The mapping is rebuilt from scratch, relying on ValidateRecords having rejected
			// repeated discounts so each key is added once.
			openedServiceFee.ServiceByDiscountType.Clear();
			foreach (var rec in records)
			{
				if (rec.Discount == null)
					throw new ArgumentNullException("Discount", "Discount must be validated for not null before saving");
				openedServiceFee.ServiceByDiscountType.Add(rec.Discount, rec.Service);
			}
		}

		/// <summary>
		/// Account filter for rounding strategies: only the four listed account types pass, and
		/// anything that isn't an Account is rejected.
		/// </summary>
		private static bool ServiceFeeAccountFilterRoundingDown(object item)
		{
			var account = item as Data.Account;
			return account != null && account.Type.In(
				Data.AccountType.COST_OF_GOODS_SOLD,
				Data.AccountType.INCOME,
				Data.AccountType.EXPENSES,
				Data.AccountType.OTHER_INCOME);
		}

		/// <summary>
		/// Service-charge filter: the rounding types plus the two liability types.
		/// </summary>
		private static bool ServiceFeeAccountFilterServiceCharge(object item)
		{
			var account = item as Data.Account;
			return account != null && account.Type.In(
				Data.AccountType.COST_OF_GOODS_SOLD,
				Data.AccountType.INCOME,
				Data.AccountType.EXPENSES,
				Data.AccountType.OTHER_INCOME,
				Data.AccountType.EMPLOYEES_LIABILITY,
				Data.AccountType.OTHER_CURRENT_LIABILITY);
		}

		private bool IsDuplicate(ServiceFeeDialogRecord @record)
		{
			// Rows are told apart by reference and discounts by Equals, so two rows that both lack
			// a discount count as duplicates of each other.
			return records.Any(rec => rec != @record && Equals(rec.Discount, @record.Discount));
		}

		private void EnableSaveButton()
		{
			buttonSave.Enabled = true;
		}

		private void DeleteSelectedRecords()
		{
			// System fees set AllowRemove to false, so nothing is removed for them.
			if (!records.AllowRemove)
				return;
			var toRemove = gridView.GetSelectedRecords<ServiceFeeDialogRecord>();
			gridView.BeginDataUpdate();
			try
			{
				CollectionHelper.Remove(records, toRemove);
			}
			finally
			{
				// Save is enabled in the finally, so it turns on even if removal throws.
				EnableSaveButton();
				gridView.EndDataUpdate();
			}
		}

		/// <summary>
		/// <see cref="BaseEdit.EditValueChanged"/>
		/// </summary>
		private void OnEditValueChanged(object sender, EventArgs e)
		{
			EnableSaveButton();
		}

		private void buttonSave_Click(object sender, EventArgs e)
		{
			if (Save())
				DialogResult = DialogResult.OK;
		}

		private void gridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			EnableSaveButton();
		}

		private void gridControl_ContextAction(object sender, ContextMenuActionArgs arg)
		{
			if (arg.Action == ActionType.REMOVE)
				DeleteSelectedRecords();
		}

		private void gridControl_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
				DeleteSelectedRecords();
		}

		private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			var record = gridView.GetRow<ServiceFeeDialogRecord>(e.RowHandle);
			if (record == null)
				return;
			// Checks run in order: a missing or repeated discount paints the discount cell red and
			// stops; the yellow warning applies only when neither red check matched.
			if (e.Column == columnDiscount && (record.IsDiscountEmpty || IsDuplicate(record)))
			{
				e.Appearance.BackColor = ColorHelper.ErrorBackColor;
				return;
			}

			// && binds tighter than ||, so a duplicate row is painted red in every column, not
			// only in the service column.
			if (e.Column == columnService && record.IsServiceEmpty || IsDuplicate(record))
			{
				e.Appearance.BackColor = ColorHelper.ErrorBackColor;
				return;
			}
			if (e.Column.In(columnDiscount, columnService) && record.IsServiceNotVisibleForDiscount)
				e.Appearance.BackColor = ColorHelper.WarningBackColor;
		}

		/// <summary>
		/// Обновим выделение ошибки при изменении значения любого комбобокса,
		/// т.к. появление ошибки зависит в том числе и от выбранной скидки.
		/// </summary>
		private void repositoryItemBrarovoCompletionDiscount_EditValueChanged(object sender, EventArgs e)
		{
			// PostEditor pushes the editor's value into the row so IsDuplicate and the style
			// checks see it; LayoutChanged repaints all rows, since a change in one row can create
			// or clear a duplicate in another.
			gridView.PostEditor();
			gridView.LayoutChanged();
		}

		private void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
		{
			// Only cells of grid rows that hold a record get a tooltip; the CellToolTipInfo keyed
			// by row and column lets the controller tell one cell's tip from another's.
			var objectUnderMouse = e.SelectedControl;
			if (objectUnderMouse != gridControl)
				return;
			var gridHitInfo = gridView.CalcHitInfo(e.ControlMousePosition);
			if (!gridHitInfo.InRowCell)
				return;
			var record = gridView.GetRow<ServiceFeeDialogRecord>(gridHitInfo.RowHandle);
			if (record == null)
				return;
			var column = gridHitInfo.Column;
			var info = new CellToolTipInfo(gridHitInfo.RowHandle, column, "cell");

			if (column == columnDiscount && record.IsDiscountEmpty)
			{
				e.Info = new ToolTipControlInfo(info, Resources.ServiceFeeDialogServiceIsRequiredErrorMessage,
					Resources.ErrorMessageCaption, ToolTipIconType.Error);
				return;
			}
			if (column == columnService && record.IsServiceEmpty)
			{
				e.Info = new ToolTipControlInfo(info, Resources.ServiceFeeDialogDiscountRequiredErrorMessage,
					Resources.ErrorMessageCaption, ToolTipIconType.Error);
				return;
			}
			// On the discount and service cells a duplicate error takes precedence over the
			// visibility warning.
			if (column.In(columnService, columnDiscount))
			{
				if (IsDuplicate(record))
					e.Info = new ToolTipControlInfo(info, Resources.ServiceFeeDialogDuplicateRecordErrorMessage,
						Resources.ErrorMessageCaption, ToolTipIconType.Error);
				else if (record.IsServiceNotVisibleForDiscount)
					e.Info = new ToolTipControlInfo(info, string.Format(
						Resources.ServiceFeeDialogVisibilityMismatchWariningMessage, record.Service, record.Discount),
						Resources.Attention, ToolTipIconType.Warning);
			}
		}

		/// <summary>
		/// Disposes the designer container, which owns toolTipController.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-built layout: name, account and strategy editors in the top rows, the grid
		/// spanning three columns below, Save and Cancel at the bottom. The strategy combo is
		/// read-only, names are capped at 64 characters, and Enter and Esc map to Save and Cancel.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			var resources = new ComponentResourceManager(typeof(ServiceFeeDialog));
			var defaultMenuItemsFactory1 = new DefaultMenuItemsFactory();
			var serializableAppearanceObject1 = new SerializableAppearanceObject();
			var serializableAppearanceObject2 = new SerializableAppearanceObject();
			var serializableAppearanceObject3 = new SerializableAppearanceObject();
			tableLayoutPanel1 = new TableLayoutPanel();
			gridControl = new BrarovoGrid();
			gridView = new BrarovoGridView();
			columnDiscount = new BrarovoGridColumn();
			repositoryItemBrarovoCompletionDiscount = new RepositoryItemBrarovoCompletion();
			columnService = new BrarovoGridColumn();
			repositoryItemBrarovoCompletionService = new RepositoryItemBrarovoCompletion();
			toolTipController = new ToolTipController(components);
			labelName = new LabelControl();
			labelAccount = new LabelControl();
			textEditName = new TextEdit();
			labelServiceFeeStrategy = new LabelControl();
			buttonCancel = new SimpleButton();
			buttonSave = new SimpleButton();
			comboBoxServiceFeeStrategy = new ComboBoxEdit();
			completionAccount = new BrarovoCompletion();
			labelGridHeader = new LabelControl();
			tableLayoutPanel1.SuspendLayout();
			((ISupportInitialize) gridControl).BeginInit();
			((ISupportInitialize) gridView).BeginInit();
			((ISupportInitialize) repositoryItemBrarovoCompletionDiscount).BeginInit();
			((ISupportInitialize) repositoryItemBrarovoCompletionService).BeginInit();
			((ISupportInitialize) textEditName.Properties).BeginInit();
			((ISupportInitialize) comboBoxServiceFeeStrategy.Properties).BeginInit();
			((ISupportInitialize) completionAccount.Properties).BeginInit();
			SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
			tableLayoutPanel1.Controls.Add(gridControl, 0, 5);
			tableLayoutPanel1.Controls.Add(labelName, 0, 0);
			tableLayoutPanel1.Controls.Add(labelAccount, 0, 1);
			tableLayoutPanel1.Controls.Add(textEditName, 1, 0);
			tableLayoutPanel1.Controls.Add(labelServiceFeeStrategy, 0, 2);
			tableLayoutPanel1.Controls.Add(buttonCancel, 2, 6);
			tableLayoutPanel1.Controls.Add(buttonSave, 1, 6);
			tableLayoutPanel1.Controls.Add(comboBoxServiceFeeStrategy, 1, 2);
			tableLayoutPanel1.Controls.Add(completionAccount, 1, 1);
			tableLayoutPanel1.Controls.Add(labelGridHeader, 0, 4);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// gridControl
			// 
			gridControl.AllowDrop = true;
			tableLayoutPanel1.SetColumnSpan(gridControl, 3);
			gridControl.ColumnsRemovingAvailable = true;
			resources.ApplyResources(gridControl, "gridControl");
			gridControl.EmbeddedNavigator.Anchor = ((AnchorStyles)(resources.GetObject("gridControl.EmbeddedNavigator.Anchor")));
			gridControl.MainView = gridView;
			gridControl.MenuItemsFactory = defaultMenuItemsFactory1;
			gridControl.Name = "gridControl";
			gridControl.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemBrarovoCompletionDiscount, repositoryItemBrarovoCompletionService });
			gridControl.RestoreLayout = true;
			gridControl.SaveLayout = false;
			gridControl.ShowAddMenuItem = false;
			gridControl.ShowClipboardMenu = false;
			gridControl.ShowContextMenu = true;
			gridControl.ShowDeleteMenuItem = true;
			gridControl.ShowEditMenuItem = false;
			gridControl.ToolTipController = toolTipController;
			gridControl.UseMultyColumnSortHelper = false;
			gridControl.ViewCollection.AddRange(new BaseView[] { gridView });
			gridControl.ContextAction += gridControl_ContextAction;
			gridControl.KeyDown += gridControl_KeyDown;
			// 
			// gridView
			// 
			gridView.ActiveFilterEnabled = false;
			gridView.AllowCopy = false;
			gridView.AllowCut = false;
			gridView.AllowPaste = false;
			gridView.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedCell.BackColor")));
			gridView.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedCell.ForeColor")));
			gridView.Appearance.FocusedCell.Options.UseBackColor = true;
			gridView.Appearance.FocusedCell.Options.UseForeColor = true;
			gridView.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedRow.BackColor")));
			gridView.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedRow.ForeColor")));
			gridView.Appearance.FocusedRow.Options.UseBackColor = true;
			gridView.Appearance.FocusedRow.Options.UseForeColor = true;
			gridView.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HideSelectionRow.BackColor")));
			gridView.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HideSelectionRow.ForeColor")));
			gridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
			gridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
			gridView.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HorzLine.BackColor")));
			gridView.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HorzLine.ForeColor")));
			gridView.Appearance.HorzLine.Options.UseBackColor = true;
			gridView.Appearance.HorzLine.Options.UseForeColor = true;
			gridView.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.OddRow.BackColor")));
			gridView.Appearance.OddRow.Options.UseBackColor = true;
			gridView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.SelectedRow.BackColor")));
			gridView.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.SelectedRow.ForeColor")));
			gridView.Appearance.SelectedRow.Options.UseBackColor = true;
			gridView.Appearance.SelectedRow.Options.UseForeColor = true;
			gridView.ColumnPanelRowHeight = 50;
			gridView.Columns.AddRange(new GridColumn[] { columnDiscount, columnService });
			gridView.ExcelExportGridHeader = null;
			gridView.FixedLineWidth = 1;
			gridView.GridControl = gridControl;
			gridView.Name = "gridView";
			gridView.OptionsBehavior.AutoExpandAllGroups = true;
			gridView.OptionsBehavior.AutoPopulateColumns = false;
			gridView.OptionsBehavior.AutoUpdateTotalSummary = false;
			gridView.OptionsBehavior.CacheValuesOnRowUpdating = DevExpress.Data.CacheRowValuesMode.Disabled;
			gridView.OptionsBehavior.ImmediateUpdateRowPosition = false;
			gridView.OptionsCustomization.AllowFilter = false;
			gridView.OptionsCustomization.AllowQuickHideColumns = false;
			gridView.OptionsFilter.DefaultFilterEditorView = DevExpress.XtraEditors.FilterEditorViewMode.Visual;
			gridView.OptionsMenu.EnableColumnMenu = false;
			gridView.OptionsMenu.EnableFooterMenu = false;
			gridView.OptionsMenu.EnableGroupPanelMenu = false;
			gridView.OptionsSelection.MultiSelect = true;
			gridView.OptionsView.EnableAppearanceOddRow = true;
			gridView.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
			gridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
			gridView.OptionsView.ShowButtonMode = ShowButtonModeEnum.ShowOnlyInEditor;
			gridView.OptionsView.ShowDetailButtons = false;
			gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			gridView.OptionsView.ShowGroupPanel = false;
			gridView.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
			gridView.OptionsView.ShowPreviewRowLines = DefaultBoolean.False;
			gridView.RowCellStyle += gridView_RowCellStyle;
			gridView.CellValueChanged += gridView_CellValueChanged;
			// 
			// columnDiscount
			// 
			columnDiscount.BoundedDataId = null;
			resources.ApplyResources(columnDiscount, "columnDiscount");
			columnDiscount.ColumnEdit = repositoryItemBrarovoCompletionDiscount;
			columnDiscount.FieldName = "Discount";
			columnDiscount.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
			columnDiscount.Name = "columnDiscount";
			// 
			// repositoryItemBrarovoCompletionDiscount
			// 
			repositoryItemBrarovoCompletionDiscount.AddIfNotExists = true;
			repositoryItemBrarovoCompletionDiscount.AllowNullInput = DefaultBoolean.True;
			resources.ApplyResources(repositoryItemBrarovoCompletionDiscount, "repositoryItemBrarovoCompletionDiscount");
			repositoryItemBrarovoCompletionDiscount.Buttons.AddRange(new[] {
                                                                         new EditorButton(((ButtonPredefines) (resources.GetObject("repositoryItemBrarovoCompletionDiscount.Buttons")))), new EditorButton(((ButtonPredefines) (resources.GetObject("repositoryItemBrarovoCompletionDiscount.Buttons1"))), resources.GetString("repositoryItemBrarovoCompletionDiscount.Buttons2"), ((int) (resources.GetObject("repositoryItemBrarovoCompletionDiscount.Buttons3"))), ((bool) (resources.GetObject("repositoryItemBrarovoCompletionDiscount.Buttons4"))), ((bool) (resources.GetObject("repositoryItemBrarovoCompletionDiscount.Buttons5"))), ((bool) (resources.GetObject("repositoryItemBrarovoCompletionDiscount.Buttons6"))), ((ImageLocation) (resources.GetObject("repositoryItemBrarovoCompletionDiscount.Buttons7"))), ((System.Drawing.Image) (resources.GetObject("repositoryItemBrarovoCompletionDiscount.Buttons8"))), new KeyShortcut(Keys.None), serializableAppearanceObject1, resources.GetString("repositoryItemBrarovoCompletionDiscount.Buttons9"), resources.GetObject("repositoryItemBrarovoCompletionDiscount.Buttons10"), ((SuperToolTip) (resources.GetObject("repositoryItemBrarovoCompletionDiscount.Buttons11"))), ((bool) (resources.GetObject("repositoryItemBrarovoCompletionDiscount.Buttons12")))) });
			repositoryItemBrarovoCompletionDiscount.CurrentObject = null;
			repositoryItemBrarovoCompletionDiscount.DataModel = null;
			repositoryItemBrarovoCompletionDiscount.DropDownRows = 13;
			repositoryItemBrarovoCompletionDiscount.ExactNameDeletedITemsShow = true;
			repositoryItemBrarovoCompletionDiscount.FirstColumnWidth = 20;
			repositoryItemBrarovoCompletionDiscount.HotTrackItems = false;
			repositoryItemBrarovoCompletionDiscount.ImmediatePopup = true;
			repositoryItemBrarovoCompletionDiscount.Name = "repositoryItemBrarovoCompletionDiscount";
			repositoryItemBrarovoCompletionDiscount.ShowAddButton = true;
			repositoryItemBrarovoCompletionDiscount.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
			repositoryItemBrarovoCompletionDiscount.ShowEditButton = true;
			repositoryItemBrarovoCompletionDiscount.ShowFooter = false;
			repositoryItemBrarovoCompletionDiscount.ShowHeader = false;
			repositoryItemBrarovoCompletionDiscount.ShowPopupShadow = false;
			repositoryItemBrarovoCompletionDiscount.SortData = true;
			repositoryItemBrarovoCompletionDiscount.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			repositoryItemBrarovoCompletionDiscount.ValidateOnEnterKey = true;
			repositoryItemBrarovoCompletionDiscount.EditValueChanged += repositoryItemBrarovoCompletionDiscount_EditValueChanged;
			// 
			// columnService
			// 
			columnService.BoundedDataId = null;
			resources.ApplyResources(columnService, "columnService");
			columnService.ColumnEdit = repositoryItemBrarovoCompletionService;
			columnService.FieldName = "Service";
			columnService.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
			columnService.Name = "columnService";
			// 
			// repositoryItemBrarovoCompletionService
			// 
			repositoryItemBrarovoCompletionService.AddIfNotExists = true;
			repositoryItemBrarovoCompletionService.AllowNullInput = DefaultBoolean.True;
			resources.ApplyResources(repositoryItemBrarovoCompletionService, "repositoryItemBrarovoCompletionService");
			repositoryItemBrarovoCompletionService.Buttons.AddRange(new[] {
                                                                         new EditorButton(((ButtonPredefines) (resources.GetObject("repositoryItemBrarovoCompletionService.Buttons")))), new EditorButton(((ButtonPredefines) (resources.GetObject("repositoryItemBrarovoCompletionService.Buttons1"))), resources.GetString("repositoryItemBrarovoCompletionService.Buttons2"), ((int) (resources.GetObject("repositoryItemBrarovoCompletionService.Buttons3"))), ((bool) (resources.GetObject("repositoryItemBrarovoCompletionService.Buttons4"))), ((bool) (resources.GetObject("repositoryItemBrarovoCompletionService.Buttons5"))), ((bool) (resources.GetObject("repositoryItemBrarovoCompletionService.Buttons6"))), ((ImageLocation) (resources.GetObject("repositoryItemBrarovoCompletionService.Buttons7"))), ((System.Drawing.Image) (resources.GetObject("repositoryItemBrarovoCompletionService.Buttons8"))), new KeyShortcut(Keys.None), serializableAppearanceObject2, resources.GetString("repositoryItemBrarovoCompletionService.Buttons9"), resources.GetObject("repositoryItemBrarovoCompletionService.Buttons10"), ((SuperToolTip) (resources.GetObject("repositoryItemBrarovoCompletionService.Buttons11"))), ((bool) (resources.GetObject("repositoryItemBrarovoCompletionService.Buttons12")))) });
			repositoryItemBrarovoCompletionService.CurrentObject = null;
			repositoryItemBrarovoCompletionService.DataModel = null;
			repositoryItemBrarovoCompletionService.DropDownRows = 13;
			repositoryItemBrarovoCompletionService.ExactNameDeletedITemsShow = true;
			repositoryItemBrarovoCompletionService.FirstColumnWidth = 20;
			repositoryItemBrarovoCompletionService.HotTrackItems = false;
			repositoryItemBrarovoCompletionService.ImmediatePopup = true;
			repositoryItemBrarovoCompletionService.Name = "repositoryItemBrarovoCompletionService";
			repositoryItemBrarovoCompletionService.ShowAddButton = true;
			repositoryItemBrarovoCompletionService.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
			repositoryItemBrarovoCompletionService.ShowEditButton = true;
			repositoryItemBrarovoCompletionService.ShowFooter = false;
			repositoryItemBrarovoCompletionService.ShowHeader = false;
			repositoryItemBrarovoCompletionService.ShowPopupShadow = false;
			repositoryItemBrarovoCompletionService.SortData = true;
			repositoryItemBrarovoCompletionService.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			repositoryItemBrarovoCompletionService.ValidateOnEnterKey = true;
			// 
			// toolTipController
			// 
			toolTipController.GetActiveObjectInfo += toolTipController_GetActiveObjectInfo;
			// 
			// labelName
			// 
			resources.ApplyResources(labelName, "labelName");
			labelName.Name = "labelName";
			// 
			// labelAccount
			// 
			resources.ApplyResources(labelAccount, "labelAccount");
			labelAccount.Name = "labelAccount";
			// 
			// textEditName
			// 
			tableLayoutPanel1.SetColumnSpan(textEditName, 2);
			resources.ApplyResources(textEditName, "textEditName");
			textEditName.Name = "textEditName";
			textEditName.Properties.MaxLength = 64;
			textEditName.ShowToolTips = false;
			textEditName.EditValueChanged += OnEditValueChanged;
			// 
			// labelServiceFeeStrategy
			// 
			resources.ApplyResources(labelServiceFeeStrategy, "labelServiceFeeStrategy");
			labelServiceFeeStrategy.Name = "labelServiceFeeStrategy";
			// 
			// buttonCancel
			// 
			buttonCancel.DialogResult = DialogResult.Cancel;
			resources.ApplyResources(buttonCancel, "buttonCancel");
			buttonCancel.Name = "buttonCancel";
			// 
			// buttonSave
			// 
			resources.ApplyResources(buttonSave, "buttonSave");
			buttonSave.Name = "buttonSave";
			buttonSave.Click += buttonSave_Click;
			// 
			// comboBoxServiceFeeStrategy
			// 
			tableLayoutPanel1.SetColumnSpan(comboBoxServiceFeeStrategy, 2);
			resources.ApplyResources(comboBoxServiceFeeStrategy, "comboBoxServiceFeeStrategy");
			comboBoxServiceFeeStrategy.Name = "comboBoxServiceFeeStrategy";
			comboBoxServiceFeeStrategy.Properties.Buttons.AddRange(new[] { new EditorButton(((ButtonPredefines)(resources.GetObject("comboBoxServiceFeeStrategy.Properties.Buttons")))) });
			comboBoxServiceFeeStrategy.Properties.ReadOnly = true;
			comboBoxServiceFeeStrategy.EditValueChanged += OnEditValueChanged;
			// 
			// completionAccount
			// 
			tableLayoutPanel1.SetColumnSpan(completionAccount, 2);
			resources.ApplyResources(completionAccount, "completionAccount");
			completionAccount.EnterMoveNextControl = true;
			completionAccount.Name = "completionAccount";
			completionAccount.Properties.AddIfNotExists = false;
			completionAccount.Properties.AllowNullInput = DefaultBoolean.True;
			completionAccount.Properties.Buttons.AddRange(new[] {
                                                                new EditorButton(((ButtonPredefines) (resources.GetObject("completionAccount.Properties.Buttons")))), new EditorButton(((ButtonPredefines) (resources.GetObject("completionAccount.Properties.Buttons1"))), resources.GetString("completionAccount.Properties.Buttons2"), ((int) (resources.GetObject("completionAccount.Properties.Buttons3"))), ((bool) (resources.GetObject("completionAccount.Properties.Buttons4"))), ((bool) (resources.GetObject("completionAccount.Properties.Buttons5"))), ((bool) (resources.GetObject("completionAccount.Properties.Buttons6"))), ((ImageLocation) (resources.GetObject("completionAccount.Properties.Buttons7"))), ((System.Drawing.Image) (resources.GetObject("completionAccount.Properties.Buttons8"))), new KeyShortcut(Keys.None), serializableAppearanceObject3, resources.GetString("completionAccount.Properties.Buttons9"), resources.GetObject("completionAccount.Properties.Buttons10"), ((SuperToolTip) (resources.GetObject("completionAccount.Properties.Buttons11"))), ((bool) (resources.GetObject("completionAccount.Properties.Buttons12")))) });
			completionAccount.Properties.CurrentObject = null;
			completionAccount.Properties.DataModel = null;
			completionAccount.Properties.DropDownRows = 13;
			completionAccount.Properties.ExactNameDeletedITemsShow = true;
			completionAccount.Properties.FirstColumnWidth = 20;
			completionAccount.Properties.HotTrackItems = false;
			completionAccount.Properties.ImmediatePopup = true;
			completionAccount.Properties.NullText = resources.GetString("completionAccount.Properties.NullText");
			completionAccount.Properties.ShowAddButton = true;
			completionAccount.Properties.ShowEditButton = true;
			completionAccount.Properties.ShowFooter = false;
			completionAccount.Properties.ShowHeader = false;
			completionAccount.Properties.ShowPopupShadow = false;
			completionAccount.Properties.SortData = true;
			completionAccount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			completionAccount.Properties.ValidateOnEnterKey = true;
			completionAccount.EditValueChanged += OnEditValueChanged;
			// 
			// labelGridHeader
			// 
			resources.ApplyResources(labelGridHeader, "labelGridHeader");
			tableLayoutPanel1.SetColumnSpan(labelGridHeader, 2);
			labelGridHeader.Name = "labelGridHeader";
			// 
			// ServiceFeeDialog
			// 
			AcceptButton = buttonSave;
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = buttonCancel;
			Controls.Add(tableLayoutPanel1);
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "ServiceFeeDialog";
			ShowIcon = false;
			ShowInTaskbar = false;
			tableLayoutPanel1.ResumeLayout(false);
			tableLayoutPanel1.PerformLayout();
			((ISupportInitialize) gridControl).EndInit();
			((ISupportInitialize) gridView).EndInit();
			((ISupportInitialize) repositoryItemBrarovoCompletionDiscount).EndInit();
			((ISupportInitialize) repositoryItemBrarovoCompletionService).EndInit();
			((ISupportInitialize) textEditName.Properties).EndInit();
			((ISupportInitialize) comboBoxServiceFeeStrategy.Properties).EndInit();
			((ISupportInitialize) completionAccount.Properties).EndInit();
			ResumeLayout(false);

        }

        private TableLayoutPanel tableLayoutPanel1;
        private LabelControl labelName;
        private LabelControl labelAccount;
        private TextEdit textEditName;
        private LabelControl labelServiceFeeStrategy;
        private SimpleButton buttonCancel;
        private SimpleButton buttonSave;
        private ComboBoxEdit comboBoxServiceFeeStrategy;
        private BrarovoCompletion completionAccount;
        private LabelControl labelGridHeader;
        private BrarovoGrid gridControl;
        private BrarovoGridView gridView;
        private BrarovoGridColumn columnDiscount;
        private BrarovoGridColumn columnService;
        /// <summary>
        /// Both row editors start with no data model; only SetServiceChargeStrategyData assigns
        /// one, and system fees detach them from the columns.
        /// </summary>
        private RepositoryItemBrarovoCompletion repositoryItemBrarovoCompletionDiscount;
        private RepositoryItemBrarovoCompletion repositoryItemBrarovoCompletionService;
    }
}
