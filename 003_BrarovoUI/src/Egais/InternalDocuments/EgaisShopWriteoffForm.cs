/*
 * Edits an EGAIS shop writeoff document in a WinForms form: SetData copies the opened document
 * into the header editors and the item grid, and OnBeforeSave validates the header, writes it back
 * and replaces the document items with the grid records. While isDataUpdating is true, change
 * handlers do not treat programmatic loading as user edits and do not recompute the Send button.
 * The Fill action requests an inventory report asynchronously and rebuilds the items with
 * EgaisWriteoffFifoBuilder, replacing the linked internal documents too. The chosen register
 * drives grid setup: STORE loads BRegId data for a one-day window, and SHOP clears BRegId on every
 * record before saving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Buttons;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.EGAIS.Utils;
using Brarovo.UI.Properties;
using Brarovo.UI.Validation;

namespace Brarovo.UI.Egais.InternalDocuments
{
	public class EgaisShopWriteoffForm : EgaisBaseInternalDocumentForm
	{
		/// <summary>
		/// Bound once to gridControlInternalDocs; ShowAdditionalInformation refills this same
		/// instance with Set so the binding never has to be replaced.
		/// </summary>
		private readonly List<EgaisShopWriteoffLink> internalDocuments = new List<EgaisShopWriteoffLink>();
		/// <summary>
		/// Built in code rather than in the designer; ShowAdditionalInformation shows it only while
		/// the document has linked internal documents.
		/// </summary>
		private readonly BrarovoGridColumn columnInternalWriteoffLiters;
		private readonly string parentTabId;
		/// <summary>
		/// Set once SetDataForStoreRegister has run for the STORE register; after that, register
		/// changes skip reloading store data, while date or organization changes still reload it
		/// directly.
		/// </summary>
		private bool dataForStoreRegisterWasSet;

		public EgaisShopWriteoffForm(string parentTabId = null)
		{
			InitializeComponent();

			// Returns before any service or resource access, so the designer can open the form.
			if (VsHelper.IsDesigntime)
			{
				return;
			}

			this.parentTabId = parentTabId;

			// Filling the combo boxes below can raise EditValueChanged; the flag keeps those
			// handlers from marking the document changed.
			isDataUpdating = true;
			try
			{
				excelExportControl.DataSource = documentGrid.ExcelExportDataSource;

				columnInternalWriteoffLiters = new BrarovoGridColumn
				{
					Name = "columnInternalWriteoffLiters",
					Caption = Resources.ColumnInternalWriteoffLitersCaption,
					FieldName = nameof(EgaisShopWriteoffItem.InternalWriteoffLiters),
					OptionsColumn = {ReadOnly = true, AllowShowHide = false},
					OptionsFilter = {AllowFilter = false},
					VisibleIndex = 5
				};
				documentGrid.AddColumn(columnInternalWriteoffLiters);

				documentGrid.CheckDataRecord = item => CheckDataRecord((EgaisShopWriteoffItem) item);
				documentGrid.CreateCounteragent = CreateCounteragent;
				documentGrid.UpdateSettings(GetType().Name);

				// Default colors are stored before the first colors are applied, so validation can
				// later restore them; the document number starts in Warning because it may stay
				// empty, and the other editors start in their normal state.
				configUiExecutor.SaveDefaultBackColor(textEditEgaisDocNumber, dateEditDate, egaisFsRarIdComboBox,
					comboBoxDocumentReasonType, comboBoxRegister, comboBoxRegister);
				configUiExecutor.SetControlBackColor(textEditEgaisDocNumber, ValidationResultType.Warning);
				configUiExecutor.SetControlBackColor(dateEditDate, false);
				configUiExecutor.SetControlBackColor(egaisFsRarIdComboBox, false);
				configUiExecutor.SetControlBackColor(comboBoxDocumentReasonType, false);
				configUiExecutor.SetControlBackColor(comboBoxRegister, false);

				gridControlInternalDocs.DataSource = internalDocuments;
				gridControlInternalDocs.UpdateSettings(GetType().Name);

				comboBoxDocumentReasonType.Properties.Items.Clear();
				comboBoxDocumentReasonType.Properties.Items.AddRange(EgaisShopWriteoffType.VALUES.ToList());

				comboBoxRegister.Properties.Items.Clear();
				comboBoxRegister.Properties.Items.AddRange(EgaisRegister.VALUES.ToList());
			}
			finally
			{
				isDataUpdating = false;
			}
		}

		/// <summary>
		/// Casts openedDocument on every access, so it is valid only after base.SetData has
		/// assigned a shop writeoff; any other document type throws InvalidCastException.
		/// </summary>
		private EgaisShopWriteoff ShopWriteoff => (EgaisShopWriteoff) openedDocument;

		public override string DocumentNumber
		{
			get { return textEditEgaisDocNumber.Text; }
			set { textEditEgaisDocNumber.EditValue = value; }
		}

		private DateTime? DocumentDate
		{
			// Yields null when the editor holds no DateTime, which ValidateDocument and the change
			// handler treat as a missing date.
			get { return dateEditDate.EditValue as DateTime?; }
			set { dateEditDate.EditValue = value; }
		}

		private string FsRarId => egaisFsRarIdComboBox.FsRarId;

		/// <summary>
		/// A blank or null parent tab id yields null.
		/// </summary>
		public override string TabToSelectAfterClose => !parentTabId.IsNullOrWhiteSpace()
			? parentTabId
			: null;

		public EgaisRegister Register
		{
			get { return comboBoxRegister.EditValue as EgaisRegister; }
			set { comboBoxRegister.EditValue = value; }
		}

		public override ButtonsPanelControl ButtonsPanelControl => buttonsPanelControl;

		/// <summary>
		/// Calls base.SetData first because that call assigns openedDocument, which every
		/// ShopWriteoff read below depends on; the lower panel is collapsed here and reopened by
		/// ShowAdditionalInformation only when links exist.
		/// </summary>
		public override bool SetData(EgaisAbstractDocument document, bool notSavedDocument)
		{
			base.SetData(document, notSavedDocument);
			splitContainerControl.PanelVisibility = SplitPanelVisibility.Panel1;

			isDataUpdating = true;
			try
			{
				DocumentNumber = ShopWriteoff.DocumentNumber;
				// Runs after the stored number is shown, so it sees the document's own number
				// first.
				TrySetDocumentNumber(DocumentType.EGAIS_SHOP_WRITEOFF);
				DocumentDate = ShopWriteoff.DateIncoming;

				memoComment.EditText = ShopWriteoff.Comment;
				textEditDocumentRegId.EditValue = ShopWriteoff.DocumentRegId;
				Register = ShopWriteoff.EgaisRegister;

				documentGrid.SetUpControlsForShopWriteoff(Register);
				SetOrganizationFsRarId(egaisFsRarIdComboBox, ShopWriteoff, notSavedDocument);

				documentGrid.ReadOnly = !ShopWriteoff.Status.Editable;
				buttonsPanelControl.ButtonRefresh.Enabled = !notSavedDocument;

				// All header editors follow one rule: read-only whenever the status is not
				// editable.
				textEditEgaisDocNumber.Properties.ReadOnly = dateEditDate.Properties.ReadOnly = egaisFsRarIdComboBox.ReadOnly = comboBoxDocumentReasonType.Properties.ReadOnly =
					memoComment.Properties.ReadOnly = comboBoxRegister.Properties.ReadOnly = !ShopWriteoff.Status.Editable;
				barButtonItemFill.Enabled = ShopWriteoff.Status.Editable;

				comboBoxDocumentReasonType.EditValue = ShopWriteoff.NullableEgaisWriteoffType;

				// The report covers the half-open window from the document date to the next day,
				// e.g. a date of 10 March gives 10 March to 11 March; it is skipped without a
				// STORE register, an organization or a date.
				if (Register == EgaisRegister.STORE && !FsRarId.IsNullOrWhiteSpace())
				{
					if (DocumentDate.HasValue)
					{
						documentGrid.RebuildInventoryReport(FsRarId, DocumentDate.Value, DocumentDate.Value.AddDays(1), ShopWriteoff.IsEditable);
					}
				}

				documentGrid.SetDataSource<EgaisShopWriteoffItem>(ShopWriteoff.Items.Cast<EgaisShopWriteoffItem>());
				documentGrid.InitShopWriteoffRecords();

				barButtonItemFill.Visibility = BarItemVisibility.Always;
				barButtonItemStopUpdates.Visibility = ShopWriteoff.Status == EgaisInternalDocumentStatus.UPDATING
					? BarItemVisibility.Always
					: BarItemVisibility.Never;
				barButtonItemCreateLinkedShopIncoming.Enabled = ShopWriteoff.AllowCreateShopIncomingByWriteoff;

				ShowAdditionalInformation();

				egaisStatusLabel.Document = ShopWriteoff;
				// Passes buildReport false; the report for the same window was rebuilt just above.
				SetDataForStoreRegister(false);
			}
			finally
			{
				isDataUpdating = false;
				// Evaluated after isDataUpdating is cleared: Send needs no unsaved edits, a
				// document ready to send, and a document that already exists.
				barButtonItemSend.Enabled = !isChanged && ShopWriteoff.ReadyToSend && !notSavedDocument;
			}

			return true;
		}

		/// <summary>
		/// The order matters: validation must pass before the header is written, and BRegId must be
		/// cleared before the grid records become the document items; returning false stops the
		/// save.
		/// </summary>
		protected override bool OnBeforeSave()
		{
			if (!ValidateDocument())
			{
				return false;
			}

			FillDocumentHeader();
			PrepareRecordsForSave();
			ShopWriteoff.Items.Set(documentGrid.GetDataRecords<EgaisShopWriteoffItem>());

			return true;
		}

		protected override bool RefreshDocument()
		{
			if (!base.RefreshDocument())
			{
				return false;
			}

			egaisFsRarIdComboBox.RefreshData();

			return true;
		}

		/// <summary>
		/// While loading, only the base changed state is updated; SetData sets the Send button
		/// itself in its finally block.
		/// </summary>
		protected override void UpdateChangedState(bool changed)
		{
			base.UpdateChangedState(changed);
			if (isDataUpdating)
			{
				return;
			}
			barButtonItemSend.Enabled = !isChanged && ShopWriteoff.ReadyToSend;
		}

		#region Методы

		/// <summary>
		/// Checks run in a fixed order and stop at the first failure, which shows a message,
		/// focuses the editor and opens its popup; the document number is not checked here, as an
		/// empty number is only a warning.
		/// </summary>
		private bool ValidateDocument()
		{
			if (DocumentDate == null)
			{
				GuiUtil.ShowErrorMessage(this, Resources.EgaisInternalDocumentEmptyDateError);
				dateEditDate.Focus();
				dateEditDate.ShowPopup();
				return false;
			}
			// Both the organization id and its department are required because FillDocumentHeader
			// copies both into the document.
			if (FsRarId.IsNullOrWhiteSpace() || egaisFsRarIdComboBox.DepartmentId == null)
			{
				GuiUtil.ShowErrorMessage(this, Resources.EgaisInternalDocumentEmptyFsRarIdError);
				egaisFsRarIdComboBox.Focus();
				egaisFsRarIdComboBox.ShowPopup();
				return false;
			}
			if (comboBoxDocumentReasonType.EditValue == null)
			{
				GuiUtil.ShowErrorMessage(this, Resources.EgaisShopWriteoffFormEmptyWriteoffTypeError);
				comboBoxDocumentReasonType.Focus();
				comboBoxDocumentReasonType.ShowPopup();
				return false;
			}
			if (Register == null)
			{
				GuiUtil.ShowErrorMessage(this, Resources.EgaisShopWriteoffFormEmptyRegisterErrorMessage);
				comboBoxRegister.Focus();
				comboBoxRegister.ShowPopup();
				return false;
			}
			if (!documentGrid.IsCorrectData)
			{
				GuiUtil.ShowErrorMessage(this, Resources.EgaisInternalDocumentEmptyProductError);
				documentGrid.Focus();
				return false;
			}

			return true;
		}

		private void FillDocumentHeader()
		{
			ShopWriteoff.DocumentNumber = DocumentNumber.Trim();
			ShopWriteoff.DateIncoming = DocumentDate;
			ShopWriteoff.SourceRarId = FsRarId;
			ShopWriteoff.DepartmentId = egaisFsRarIdComboBox.DepartmentId;
			// ValidateDocument has already rejected a null reason type, so this cast receives a
			// value.
			ShopWriteoff.EgaisWriteoffType = (EgaisShopWriteoffType) comboBoxDocumentReasonType.EditValue;
			ShopWriteoff.Comment = memoComment.EditText;
			ShopWriteoff.EgaisRegister = Register;
		}

		/// <summary>
		/// Only the SHOP register drops BRegId; for STORE the grid works with BRegId, so the values
		/// are kept.
		/// </summary>
		private void PrepareRecordsForSave()
		{
			if (Register != EgaisRegister.SHOP)
			{
				return;
			}

			// Changes the records in place, and OnBeforeSave reads the grid records again right
			// after this.
			var recordsForSave = documentGrid.GetDataRecords<EgaisShopWriteoffItem>();

			foreach (var item in recordsForSave)
			{
				item.BRegId = null;
			}
		}

		/// <summary>
		/// Does nothing without settings or an opened document; on success it replaces both the
		/// items and the linked internal documents, then marks the form changed.
		/// </summary>
		private void FillDocumentByFifo(EgaisFillWriteoffDialogResult fillWriteoffSettings)
		{
			if (fillWriteoffSettings == null || ShopWriteoff == null)
			{
				return;
			}

			dateEditDate.DateTime = fillWriteoffSettings.DateTo;
			// A document without a department passes the default value 0 here.
			egaisFsRarIdComboBox.SetFsRarId(fillWriteoffSettings.FsRarId, ShopWriteoff.DepartmentId.GetValueOrDefault());

			// The upper bound is DateTo plus one day so the whole last day is included, e.g.
			// DateTo of 31 May queries up to 1 June; the selected internal document ids are passed
			// so the report can take them into account.
			var requestReport = ServiceClientFactory.EgaisInventoryService.BuildInventoryReport(true, true, true, new[] {fillWriteoffSettings.FsRarId}, fillWriteoffSettings.Departments,
				fillWriteoffSettings.DateFrom, fillWriteoffSettings.DateTo.AddDays(1), fillWriteoffSettings.InternalDocuments.Select(doc => doc.InternalDocumentId).ToArray());

			var call = new AsyncCallHelper<EgaisInventoryReport>();
			// A failed or cancelled call leaves the document and grid untouched.
			if (!call.Call(requestReport))
			{
				return;
			}

			var builder = new EgaisWriteoffFifoBuilder();
			var newItems = builder.Build(call.Value, fillWriteoffSettings.FsRarId, fillWriteoffSettings.Stores,
				fillWriteoffSettings.IncludeBeer, fillWriteoffSettings.IncludeStrong);

			// Заполняем документ
			ShopWriteoff.Items.Set(newItems);
			ShopWriteoff.InternalDocuments.Set(fillWriteoffSettings.InternalDocuments);

			documentGrid.SetDataSource(newItems);
			documentGrid.InitShopWriteoffRecords();
			ShowAdditionalInformation();

			// Items are still filled; the message only reports that some products lack an alcohol
			// class.
			if (builder.ProductsWithoutAlcClass.Any())
			{
				GuiUtil.ShowMessageBox(this, Resources.EgaisInternalDocumentEmptyAlcClassWarning, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}

			UpdateChangedState(true);
		}

		/// <summary>
		/// Refreshes the lower panel of linked internal documents inside BeginUpdate/EndUpdate,
		/// then calls RefreshData because the bound List does not notify the grid of changes.
		/// </summary>
		private void ShowAdditionalInformation()
		{
			gridViewInternalDocs.BeginUpdate();
			try
			{
				internalDocuments.Set(ShopWriteoff.InternalDocuments);

				if (ShopWriteoff.InternalDocuments.Any())
				{
					splitContainerControl.PanelVisibility = SplitPanelVisibility.Both;
					columnInternalWriteoffLiters.Visible = true;
				}
				else
				{
					// The panel visibility is left as it is here; SetData collapses it before
					// calling this method.
					columnInternalWriteoffLiters.Visible = false;
				}
			}
			finally
			{
				gridViewInternalDocs.EndUpdate();
				gridViewInternalDocs.RefreshData();
			}
		}

		private static void OpenInternalWriteoffDocument(EgaisShopWriteoffLink documentLink)
		{
			StoreCommonInstance.INSTANCE.OpenDocument(documentLink.InternalDocumentType, documentLink.InternalDocumentId);
		}

		/// <summary>
		/// Called by the grid for each record; such records get a Warning with the negative balance
		/// message, and all others pass.
		/// </summary>
		private ValidationResult CheckDataRecord(EgaisShopWriteoffItem item)
		{
			if (item.IsShopWriteofFromStore)
			{
				// Если имеется комплект по акцизной марке с отрицательным остатком, что является ошибкой
				return new ValidationResult(ValidationResultType.Warning, Resources.EgaisWriteoffNegativeBalance, 0, 0);
			}

			return ValidationResult.SuccessfulValidation;
		}

		/// <summary>
		/// Requires a date when the register is STORE, since DocumentDate.Value throws
		/// InvalidOperationException on null; other registers return at once.
		/// </summary>
		private void SetDataForStoreRegister(bool buildReport = true)
		{
			if (Register != EgaisRegister.STORE)
			{
				return;
			}

			documentGrid.SetBRegIdDataModel(FsRarId, DocumentDate.Value, DocumentDate.Value.AddDays(1), ShopWriteoff.IsEditable, buildReport);
			dataForStoreRegisterWasSet = true;
		}

		#endregion

		#region Обработчики событий формы

		/// <summary>
		/// Marks the document changed first, then recolors the sending editor; the comment memo is
		/// never colored, an empty document number gives Warning, and any other empty header value
		/// gives Error, e.g. clearing the reason type turns that combo box red.
		/// </summary>
		private void OnControlEditValueChanged(object sender, System.EventArgs e)
		{
			UpdateChangedState(true);

			var ctrl = sender as Control;
			if (ctrl == null || ctrl == memoComment)
			{
				return;
			}

			ValidationResultType validationResult = ValidationResultType.Success;
			if (ctrl == textEditEgaisDocNumber && DocumentNumber.IsNullOrEmpty())
			{
				validationResult = ValidationResultType.Warning;
			}
			else if (ctrl == dateEditDate && DocumentDate == null)
			{
				validationResult = ValidationResultType.Error;
			}
			else if (ctrl == egaisFsRarIdComboBox && FsRarId.IsNullOrEmpty())
			{
				validationResult = ValidationResultType.Error;
			}
			else if (ctrl == comboBoxDocumentReasonType && comboBoxDocumentReasonType.EditValue == null)
			{
				validationResult = ValidationResultType.Error;
			}
			else if (ctrl == comboBoxRegister && Register == null)
			{
				validationResult = ValidationResultType.Error;
			}

			configUiExecutor.SetControlBackColor(ctrl, validationResult);
		}

		/// <summary>
		/// The document is reloaded and the update is raised only when sending succeeds.
		/// </summary>
		private void barButtonItemSend_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (EgaisDocumentSender.SendDocument(ShopWriteoff))
			{
				RefreshDocument();
				RiseUpdateDocument();
			}
		}

		private void buttonsPanelControl_ClickRefresh(object sender, System.EventArgs e)
		{
			if (AllowRefresh())
			{
				RefreshDocument();
			}
		}

		private void buttonsPanelControl_ClickSave(object sender, System.EventArgs e)
		{
			SaveDocument(false);
		}

		private void buttonsPanelControl_ClickExitWithoutSave(object sender, System.EventArgs e)
		{
			Close();
		}

		private void buttonsPanelControl_ClickSaveAndClose(object sender, System.EventArgs e)
		{
			SaveDocument(true);
		}

		private void documentGrid_Changed(object sender, EventArgs<List<EgaisAbstractDocumentItem>> e)
		{
			// OfType keeps only writeoff items and skips any other item type in the event list.
			var updatedRecords = e.Value.OfType<EgaisShopWriteoffItem>();

			foreach (var item in updatedRecords)
			{
				// The writeoff amount has to be recalculated for each changed item
				item.InternalWriteoffLiters = null;
			}

			UpdateChangedState(true);
		}

		private void comboBoxDocumentReasonType_EditValueChanged(object sender, System.EventArgs e)
		{
			// A null type disables the hint picture and still passes through to the shared change
			// handler.
			var currentWriteoffType = comboBoxDocumentReasonType.EditValue as EgaisShopWriteoffType;

			pictureEditDocumentReasonType.Enabled = currentWriteoffType != null;
			pictureEditDocumentReasonType.ToolTip = GetDescription(currentWriteoffType);

			OnControlEditValueChanged(sender, e);
		}

		private void barButtonItemFIll_ItemClick(object sender, ItemClickEventArgs e)
		{
			// When items already exist, the user must confirm that filling will replace them.
			if (ShopWriteoff.Items.Any() && GuiUtil.ShowYesCancelMessageBox(this, Resources.EgaisFillWriteoffWarning) == DialogResult.Cancel)
			{
				return;
			}

			var result = EgaisFillWriteoffDialog.ShowFillDialog(this, FsRarId, egaisFsRarIdComboBox.DepartmentId);
			// A null result means the fill dialog was cancelled.
			if (result == null)
			{
				return;
			}

			FillDocumentByFifo(result);
		}

		/// <summary>
		/// Also wired to the organization combo box in InitializeComponent, so changing the
		/// organization refreshes price lists and store data as well; during loading both steps are
		/// skipped.
		/// </summary>
		private void dateEditDate_EditValueChanged(object sender, System.EventArgs e)
		{
			OnControlEditValueChanged(sender, e);
			if (isDataUpdating)
			{
				return;
			}

			documentGrid.UpdatePriceLists(DocumentDate, FsRarId);
			SetDataForStoreRegister();
		}

		private void gridViewInternalDocs_KeyDown(object sender, KeyEventArgs e)
		{
			var row = gridViewInternalDocs.GetFocusedRow<EgaisShopWriteoffLink>();
			if (row == null)
			{
				return;
			}

			// Only Enter opens the linked document; other keys fall through unhandled.
			if (e.KeyCode == Keys.Return)
			{
				OpenInternalWriteoffDocument(row);
			}
		}

		private void gridViewInternalDocs_DoubleClick(object sender, System.EventArgs e)
		{
			var row = gridViewInternalDocs.GetFocusedRow<EgaisShopWriteoffLink>();
			if (row == null)
			{
				return;
			}

			OpenInternalWriteoffDocument(row);
		}

		private void barButtonItemCreateLinkedShopIncoming_ItemClick(object sender, ItemClickEventArgs e)
		{
			EgaisDocumentCreator.CreateIncomingByWriteoff(ShopWriteoff);
		}

		private void barButtonItemStopUpdates_ItemClick(object sender, ItemClickEventArgs e)
		{
			EgaisDocumentHelper.StopDocumentUpdates(ShopWriteoff);
			RefreshDocument();
		}

		/// <summary>
		/// The register is written to the document at once so the tab caption built from the
		/// document reflects it; store data is loaded only the first time, then the grid is
		/// switched between BRegId and plain mode.
		/// </summary>
		private void comboBoxRegister_EditValueChanged(object sender, System.EventArgs e)
		{
			OnControlEditValueChanged(sender, e);
			if (isDataUpdating)
			{
				return;
			}

			ShopWriteoff.EgaisRegister = Register;
			var isStoreRegister = Register == EgaisRegister.STORE;

			if (!dataForStoreRegisterWasSet)
			{
				SetDataForStoreRegister();
			}

			documentGrid.SetUpControlsForShopWriteoff(Register);
			documentGrid.IsShopWriteoffWithBRegId = isStoreRegister;

			TabManager.INSTANCE.SetCurrentTabCaption(ShopWriteoff.DocumentFullCaption);
		}

		private void barButtonItemRequestRepeal_ItemClick(object sender, ItemClickEventArgs e)
		{
			EgaisRequestRepealHelper.CreateAndSend(ShopWriteoff);
		}

		#endregion

		/// <summary>
		/// Re-evaluated each time the action menu opens: a repeal request is allowed only for an
		/// accountable document on the STORE register.
		/// </summary>
		private void popupMenuAction_BeforePopup(object sender, CancelEventArgs e)
		{
			barButtonItemRequestRepeal.Enabled =
				ShopWriteoff.Status.Accountable && ShopWriteoff.EgaisRegister == EgaisRegister.STORE;
		}

		#region Designer

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelHeader;
		private DevExpress.XtraEditors.LabelControl labelDocNumber;
		protected DevExpress.XtraEditors.TextEdit textEditEgaisDocNumber;
		private DevExpress.XtraEditors.LabelControl labelDate;
		private DevExpress.XtraEditors.LabelControl labelDocumentReasonType;
		private DevExpress.XtraEditors.LabelControl labelOrganisation;
		private Brarovo.UI.Common.Controls.EGAIS.EgaisFsRarIdComboBox egaisFsRarIdComboBox;
		protected Brarovo.UI.Common.Controls.DropDownMemo.DropDownMemo memoComment;
		private DevExpress.XtraEditors.LabelControl labelComment;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxDocumentReasonType;
		protected Brarovo.UI.Common.ExcelExportControl excelExportControl;
		private DevExpress.XtraEditors.DropDownButton buttonAction;
		private DevExpress.XtraBars.BarManager barManager;
		private DevExpress.XtraBars.PopupMenu popupMenuAction;
		private DevExpress.XtraBars.BarButtonItem barButtonItemFill;
		private DevExpress.XtraBars.BarButtonItem barButtonItemSend;
		private Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl buttonsPanelControl;
		private Brarovo.UI.Egais.Controls.EgaisStatusLabel egaisStatusLabel;
		private Brarovo.UI.Egais.Controls.EgaisInternalDocumentGridControl documentGrid;
		protected Brarovo.UI.Common.BrarovoDateEdit dateEditDate;
		private DevExpress.Utils.ToolTipController toolTipController;
		private DevExpress.XtraEditors.PictureEdit pictureEditDocumentReasonType;
		private DevExpress.XtraEditors.LabelControl labelDocumentRegId;
		private DevExpress.XtraEditors.TextEdit textEditDocumentRegId;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
		private DevExpress.XtraEditors.LabelControl labelAdditionalCaption;
		private DevExpress.XtraGrid.GridControl gridControlInternalDocs;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewInternalDocs;
		private DevExpress.XtraGrid.Columns.GridColumn columnDate;
		private DevExpress.XtraGrid.Columns.GridColumn columnDocNumber;
		private DevExpress.XtraGrid.Columns.GridColumn columnDocType;
		private DevExpress.XtraBars.BarButtonItem barButtonItemCreateLinkedShopIncoming;
		private DevExpress.XtraBars.BarButtonItem barButtonItemStopUpdates;
		private DevExpress.XtraEditors.LabelControl labelRegister;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxRegister;
		private DevExpress.XtraBars.BarButtonItem barButtonItemRequestRepeal;

		/// <summary>
		/// Disposes the designer component container, which owns the bar manager, popup menu and
		/// tooltip controller.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and lays out all controls and wires their events; Send and Fill start disabled
		/// until SetData enables them, and the grid's CheckDataRecord and CreateCounteragent start
		/// null until the constructor assigns them.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EgaisShopWriteoffForm));
			this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
			this.documentGrid = new Brarovo.UI.Egais.Controls.EgaisInternalDocumentGridControl();
			this.gridControlInternalDocs = new DevExpress.XtraGrid.GridControl();
			this.gridViewInternalDocs = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.columnDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.columnDocNumber = new DevExpress.XtraGrid.Columns.GridColumn();
			this.columnDocType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.barManager = new DevExpress.XtraBars.BarManager(this.components);
			this.barButtonItemSend = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemFill = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemCreateLinkedShopIncoming = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemStopUpdates = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemRequestRepeal = new DevExpress.XtraBars.BarButtonItem();
			this.labelAdditionalCaption = new DevExpress.XtraEditors.LabelControl();
			this.tableLayoutPanelHeader = new System.Windows.Forms.TableLayoutPanel();
			this.labelRegister = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxRegister = new DevExpress.XtraEditors.ComboBoxEdit();
			this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
			this.memoComment = new Brarovo.UI.Common.Controls.DropDownMemo.DropDownMemo();
			this.egaisFsRarIdComboBox = new Brarovo.UI.Common.Controls.EGAIS.EgaisFsRarIdComboBox();
			this.labelDate = new DevExpress.XtraEditors.LabelControl();
			this.labelDocNumber = new DevExpress.XtraEditors.LabelControl();
			this.textEditEgaisDocNumber = new DevExpress.XtraEditors.TextEdit();
			this.labelDocumentReasonType = new DevExpress.XtraEditors.LabelControl();
			this.labelOrganisation = new DevExpress.XtraEditors.LabelControl();
			this.labelComment = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxDocumentReasonType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.buttonAction = new DevExpress.XtraEditors.DropDownButton();
			this.popupMenuAction = new DevExpress.XtraBars.PopupMenu(this.components);
			this.egaisStatusLabel = new Brarovo.UI.Egais.Controls.EgaisStatusLabel();
			this.dateEditDate = new Brarovo.UI.Common.BrarovoDateEdit();
			this.pictureEditDocumentReasonType = new DevExpress.XtraEditors.PictureEdit();
			this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
			this.labelDocumentRegId = new DevExpress.XtraEditors.LabelControl();
			this.textEditDocumentRegId = new DevExpress.XtraEditors.TextEdit();
			this.buttonsPanelControl = new Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
			this.splitContainerControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControlInternalDocs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewInternalDocs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
			this.tableLayoutPanelHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxRegister.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoComment.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditEgaisDocNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxDocumentReasonType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuAction)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEditDocumentReasonType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditDocumentRegId.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// splitContainerControl
			// 
			this.splitContainerControl.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
			resources.ApplyResources(this.splitContainerControl, "splitContainerControl");
			this.splitContainerControl.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
			this.splitContainerControl.Horizontal = false;
			this.splitContainerControl.Name = "splitContainerControl";
			this.splitContainerControl.Panel1.Controls.Add(this.documentGrid);
			resources.ApplyResources(this.splitContainerControl.Panel1, "splitContainerControl.Panel1");
			this.splitContainerControl.Panel2.Controls.Add(this.gridControlInternalDocs);
			this.splitContainerControl.Panel2.Controls.Add(this.labelAdditionalCaption);
			resources.ApplyResources(this.splitContainerControl.Panel2, "splitContainerControl.Panel2");
			this.splitContainerControl.SplitterPosition = 242;
			// 
			// documentGrid
			// 
			this.documentGrid.CheckCustomColumnValue = null;
			this.documentGrid.CheckDataRecord = null;
			this.documentGrid.CreateCounteragent = null;
			resources.ApplyResources(this.documentGrid, "documentGrid");
			this.documentGrid.Name = "documentGrid";
			this.documentGrid.ReadOnly = false;
			this.documentGrid.Changed += new System.EventHandler<Brarovo.Framework.Common.EventArgs<System.Collections.Generic.List<Brarovo.Data.EgaisAbstractDocumentItem>>>(this.documentGrid_Changed);
			// 
			// gridControlInternalDocs
			// 
			this.gridControlInternalDocs.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.gridControlInternalDocs, "gridControlInternalDocs");
			this.gridControlInternalDocs.MainView = this.gridViewInternalDocs;
			this.gridControlInternalDocs.MenuManager = this.barManager;
			this.gridControlInternalDocs.Name = "gridControlInternalDocs";
			this.gridControlInternalDocs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gridViewInternalDocs});
			// 
			// gridViewInternalDocs
			// 
			this.gridViewInternalDocs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.columnDate,
				this.columnDocNumber,
				this.columnDocType});
			this.gridViewInternalDocs.GridControl = this.gridControlInternalDocs;
			this.gridViewInternalDocs.Name = "gridViewInternalDocs";
			this.gridViewInternalDocs.OptionsBehavior.Editable = false;
			this.gridViewInternalDocs.OptionsView.ShowGroupPanel = false;
			this.gridViewInternalDocs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewInternalDocs_KeyDown);
			this.gridViewInternalDocs.DoubleClick += new System.EventHandler(this.gridViewInternalDocs_DoubleClick);
			// 
			// columnDate
			// 
			resources.ApplyResources(this.columnDate, "columnDate");
			this.columnDate.FieldName = "InternalDocumentDate";
			this.columnDate.Name = "columnDate";
			// 
			// columnDocNumber
			// 
			resources.ApplyResources(this.columnDocNumber, "columnDocNumber");
			this.columnDocNumber.FieldName = "InternalDocumentNumber";
			this.columnDocNumber.Name = "columnDocNumber";
			// 
			// columnDocType
			// 
			resources.ApplyResources(this.columnDocType, "columnDocType");
			this.columnDocType.FieldName = "InternalDocumentType";
			this.columnDocType.Name = "columnDocType";
			// 
			// barManager
			// 
			this.barManager.DockingEnabled = false;
			this.barManager.Form = this;
			this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
				this.barButtonItemSend,
				this.barButtonItemFill,
				this.barButtonItemCreateLinkedShopIncoming,
				this.barButtonItemStopUpdates,
				this.barButtonItemRequestRepeal});
			this.barManager.MaxItemId = 8;
			// 
			// barButtonItemSend
			// 
			resources.ApplyResources(this.barButtonItemSend, "barButtonItemSend");
			this.barButtonItemSend.Enabled = false;
			this.barButtonItemSend.Id = 0;
			this.barButtonItemSend.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemSend.ImageOptions.Image")));
			this.barButtonItemSend.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemSend.ImageOptions.LargeImage")));
			this.barButtonItemSend.Name = "barButtonItemSend";
			this.barButtonItemSend.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSend_ItemClick);
			// 
			// barButtonItemFill
			// 
			resources.ApplyResources(this.barButtonItemFill, "barButtonItemFill");
			this.barButtonItemFill.Enabled = false;
			this.barButtonItemFill.Id = 1;
			this.barButtonItemFill.Name = "barButtonItemFill";
			this.barButtonItemFill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFIll_ItemClick);
			// 
			// barButtonItemCreateLinkedShopIncoming
			// 
			resources.ApplyResources(this.barButtonItemCreateLinkedShopIncoming, "barButtonItemCreateLinkedShopIncoming");
			this.barButtonItemCreateLinkedShopIncoming.Id = 4;
			this.barButtonItemCreateLinkedShopIncoming.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemCreateLinkedShopIncoming.ImageOptions.Image")));
			this.barButtonItemCreateLinkedShopIncoming.Name = "barButtonItemCreateLinkedShopIncoming";
			this.barButtonItemCreateLinkedShopIncoming.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCreateLinkedShopIncoming_ItemClick);
			// 
			// barButtonItemStopUpdates
			// 
			resources.ApplyResources(this.barButtonItemStopUpdates, "barButtonItemStopUpdates");
			this.barButtonItemStopUpdates.Id = 6;
			this.barButtonItemStopUpdates.Name = "barButtonItemStopUpdates";
			this.barButtonItemStopUpdates.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemStopUpdates_ItemClick);
			// 
			// barButtonItemRequestRepeal
			// 
			resources.ApplyResources(this.barButtonItemRequestRepeal, "barButtonItemRequestRepeal");
			this.barButtonItemRequestRepeal.Id = 7;
			this.barButtonItemRequestRepeal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemRequestRepeal.ImageOptions.Image")));
			this.barButtonItemRequestRepeal.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemRequestRepeal.ImageOptions.LargeImage")));
			this.barButtonItemRequestRepeal.Name = "barButtonItemRequestRepeal";
			this.barButtonItemRequestRepeal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRequestRepeal_ItemClick);
			// 
			// labelAdditionalCaption
			// 
			this.labelAdditionalCaption.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelAdditionalCaption.Appearance.Font")));
			this.labelAdditionalCaption.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.labelAdditionalCaption, "labelAdditionalCaption");
			this.labelAdditionalCaption.Name = "labelAdditionalCaption";
			// 
			// tableLayoutPanelHeader
			// 
			resources.ApplyResources(this.tableLayoutPanelHeader, "tableLayoutPanelHeader");
			this.tableLayoutPanelHeader.Controls.Add(this.labelRegister, 0, 3);
			this.tableLayoutPanelHeader.Controls.Add(this.comboBoxRegister, 1, 3);
			this.tableLayoutPanelHeader.Controls.Add(this.excelExportControl, 6, 0);
			this.tableLayoutPanelHeader.Controls.Add(this.memoComment, 3, 1);
			this.tableLayoutPanelHeader.Controls.Add(this.egaisFsRarIdComboBox, 1, 2);
			this.tableLayoutPanelHeader.Controls.Add(this.labelDate, 0, 1);
			this.tableLayoutPanelHeader.Controls.Add(this.labelDocNumber, 0, 0);
			this.tableLayoutPanelHeader.Controls.Add(this.textEditEgaisDocNumber, 1, 0);
			this.tableLayoutPanelHeader.Controls.Add(this.labelDocumentReasonType, 2, 0);
			this.tableLayoutPanelHeader.Controls.Add(this.labelOrganisation, 0, 2);
			this.tableLayoutPanelHeader.Controls.Add(this.labelComment, 2, 1);
			this.tableLayoutPanelHeader.Controls.Add(this.comboBoxDocumentReasonType, 3, 0);
			this.tableLayoutPanelHeader.Controls.Add(this.buttonAction, 6, 1);
			this.tableLayoutPanelHeader.Controls.Add(this.egaisStatusLabel, 5, 0);
			this.tableLayoutPanelHeader.Controls.Add(this.dateEditDate, 1, 1);
			this.tableLayoutPanelHeader.Controls.Add(this.pictureEditDocumentReasonType, 4, 0);
			this.tableLayoutPanelHeader.Controls.Add(this.labelDocumentRegId, 2, 2);
			this.tableLayoutPanelHeader.Controls.Add(this.textEditDocumentRegId, 3, 2);
			this.tableLayoutPanelHeader.Name = "tableLayoutPanelHeader";
			// 
			// labelRegister
			// 
			resources.ApplyResources(this.labelRegister, "labelRegister");
			this.labelRegister.Name = "labelRegister";
			// 
			// comboBoxRegister
			// 
			resources.ApplyResources(this.comboBoxRegister, "comboBoxRegister");
			this.comboBoxRegister.Name = "comboBoxRegister";
			this.comboBoxRegister.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxRegister.Properties.Buttons"))))});
			this.comboBoxRegister.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.comboBoxRegister.Properties.UseReadOnlyAppearance = false;
			this.comboBoxRegister.EditValueChanged += new System.EventHandler(this.comboBoxRegister_EditValueChanged);
			// 
			// excelExportControl
			// 
			resources.ApplyResources(this.excelExportControl, "excelExportControl");
			this.excelExportControl.Name = "excelExportControl";
			// 
			// memoComment
			// 
			resources.ApplyResources(this.memoComment, "memoComment");
			this.memoComment.EditText = null;
			this.memoComment.Name = "memoComment";
			this.memoComment.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("memoComment.Properties.AppearanceReadOnly.BackColor")));
			this.memoComment.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.memoComment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("memoComment.Properties.Buttons"))))});
			this.memoComment.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.memoComment.Properties.ShowIcon = false;
			this.memoComment.EditValueChanged += new System.EventHandler(this.OnControlEditValueChanged);
			// 
			// egaisFsRarIdComboBox
			// 
			resources.ApplyResources(this.egaisFsRarIdComboBox, "egaisFsRarIdComboBox");
			this.egaisFsRarIdComboBox.Name = "egaisFsRarIdComboBox";
			this.egaisFsRarIdComboBox.EditValueChanged += new System.EventHandler(this.dateEditDate_EditValueChanged);
			// 
			// labelDate
			// 
			resources.ApplyResources(this.labelDate, "labelDate");
			this.labelDate.Name = "labelDate";
			// 
			// labelDocNumber
			// 
			resources.ApplyResources(this.labelDocNumber, "labelDocNumber");
			this.labelDocNumber.Name = "labelDocNumber";
			// 
			// textEditEgaisDocNumber
			// 
			resources.ApplyResources(this.textEditEgaisDocNumber, "textEditEgaisDocNumber");
			this.textEditEgaisDocNumber.Name = "textEditEgaisDocNumber";
			this.textEditEgaisDocNumber.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditEgaisDocNumber.Properties.AppearanceReadOnly.BackColor")));
			this.textEditEgaisDocNumber.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.textEditEgaisDocNumber.Properties.MaxLength = 20;
			this.textEditEgaisDocNumber.EditValueChanged += new System.EventHandler(this.OnControlEditValueChanged);
			// 
			// labelDocumentReasonType
			// 
			resources.ApplyResources(this.labelDocumentReasonType, "labelDocumentReasonType");
			this.labelDocumentReasonType.Name = "labelDocumentReasonType";
			// 
			// labelOrganisation
			// 
			resources.ApplyResources(this.labelOrganisation, "labelOrganisation");
			this.labelOrganisation.Name = "labelOrganisation";
			// 
			// labelComment
			// 
			resources.ApplyResources(this.labelComment, "labelComment");
			this.labelComment.Name = "labelComment";
			// 
			// comboBoxDocumentReasonType
			// 
			resources.ApplyResources(this.comboBoxDocumentReasonType, "comboBoxDocumentReasonType");
			this.comboBoxDocumentReasonType.Name = "comboBoxDocumentReasonType";
			this.comboBoxDocumentReasonType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxDocumentReasonType.Properties.Buttons"))))});
			this.comboBoxDocumentReasonType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.comboBoxDocumentReasonType.EditValueChanged += new System.EventHandler(this.comboBoxDocumentReasonType_EditValueChanged);
			// 
			// buttonAction
			// 
			this.buttonAction.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
			this.buttonAction.DropDownControl = this.popupMenuAction;
			resources.ApplyResources(this.buttonAction, "buttonAction");
			this.buttonAction.Name = "buttonAction";
			// 
			// popupMenuAction
			// 
			this.popupMenuAction.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFill),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSend),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCreateLinkedShopIncoming),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemStopUpdates),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRequestRepeal)});
			this.popupMenuAction.Manager = this.barManager;
			this.popupMenuAction.Name = "popupMenuAction";
			this.popupMenuAction.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenuAction_BeforePopup);
			// 
			// egaisStatusLabel
			// 
			this.egaisStatusLabel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("egaisStatusLabel.Appearance.BackColor")));
			this.egaisStatusLabel.Appearance.Options.UseBackColor = true;
			resources.ApplyResources(this.egaisStatusLabel, "egaisStatusLabel");
			this.egaisStatusLabel.Document = null;
			this.egaisStatusLabel.Name = "egaisStatusLabel";
			this.tableLayoutPanelHeader.SetRowSpan(this.egaisStatusLabel, 3);
			// 
			// dateEditDate
			// 
			resources.ApplyResources(this.dateEditDate, "dateEditDate");
			this.dateEditDate.Name = "dateEditDate";
			this.dateEditDate.Properties.AllowNull = false;
			this.dateEditDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.dateEditDate.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dateEditDate.Properties.Appearance.BackColor")));
			this.dateEditDate.Properties.Appearance.Options.UseBackColor = true;
			this.dateEditDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditDate.Properties.Buttons"))))});
			this.dateEditDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateEditDate.Properties.CurrentPeriodOnly = true;
			this.dateEditDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
			this.dateEditDate.Properties.KeepCurrentValueOnReset = true;
			this.dateEditDate.Properties.KeepTimeOnTodayButtonPressed = true;
			this.dateEditDate.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dateEditDate.Properties.Mask.MaskType")));
			this.dateEditDate.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dateEditDate.Properties.Mask.UseMaskAsDisplayFormat")));
			this.dateEditDate.Properties.ShowClearButton = false;
			this.dateEditDate.Properties.ShowPopupShadow = false;
			this.dateEditDate.EditValueChanged += new System.EventHandler(this.dateEditDate_EditValueChanged);
			// 
			// pictureEditDocumentReasonType
			// 
			resources.ApplyResources(this.pictureEditDocumentReasonType, "pictureEditDocumentReasonType");
			this.pictureEditDocumentReasonType.MenuManager = this.barManager;
			this.pictureEditDocumentReasonType.Name = "pictureEditDocumentReasonType";
			this.pictureEditDocumentReasonType.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEditDocumentReasonType.Properties.Appearance.BackColor")));
			this.pictureEditDocumentReasonType.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEditDocumentReasonType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			this.pictureEditDocumentReasonType.Properties.ReadOnly = true;
			this.pictureEditDocumentReasonType.Properties.ZoomAccelerationFactor = 1D;
			this.pictureEditDocumentReasonType.ToolTipController = this.toolTipController;
			// 
			// labelDocumentRegId
			// 
			resources.ApplyResources(this.labelDocumentRegId, "labelDocumentRegId");
			this.labelDocumentRegId.Name = "labelDocumentRegId";
			// 
			// textEditDocumentRegId
			// 
			resources.ApplyResources(this.textEditDocumentRegId, "textEditDocumentRegId");
			this.textEditDocumentRegId.MenuManager = this.barManager;
			this.textEditDocumentRegId.Name = "textEditDocumentRegId";
			this.textEditDocumentRegId.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditDocumentRegId.Properties.Appearance.BackColor")));
			this.textEditDocumentRegId.Properties.Appearance.Options.UseBackColor = true;
			this.textEditDocumentRegId.Properties.ReadOnly = true;
			// 
			// buttonsPanelControl
			// 
			this.buttonsPanelControl.ButtonApply.Enabled = true;
			this.buttonsPanelControl.ButtonApply.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Apply;
			this.buttonsPanelControl.ButtonApply.Visible = false;
			this.buttonsPanelControl.ButtonCancel.Enabled = true;
			this.buttonsPanelControl.ButtonCancel.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Cancel;
			this.buttonsPanelControl.ButtonCancel.Visible = false;
			this.buttonsPanelControl.ButtonClose.Enabled = true;
			this.buttonsPanelControl.ButtonClose.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Close;
			this.buttonsPanelControl.ButtonClose.Visible = false;
			this.buttonsPanelControl.ButtonExitWithoutSave.Enabled = true;
			this.buttonsPanelControl.ButtonExitWithoutSave.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.ExitWithoutSave;
			this.buttonsPanelControl.ButtonExitWithoutSave.Visible = true;
			this.buttonsPanelControl.ButtonOk.Enabled = false;
			this.buttonsPanelControl.ButtonOk.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Ok;
			this.buttonsPanelControl.ButtonOk.Visible = false;
			this.buttonsPanelControl.ButtonRefresh.Enabled = true;
			this.buttonsPanelControl.ButtonRefresh.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Refresh;
			this.buttonsPanelControl.ButtonRefresh.Visible = true;
			this.buttonsPanelControl.ButtonSave.Enabled = false;
			this.buttonsPanelControl.ButtonSave.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Save;
			this.buttonsPanelControl.ButtonSave.Visible = true;
			this.buttonsPanelControl.ButtonSaveAndClose.Enabled = false;
			this.buttonsPanelControl.ButtonSaveAndClose.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.SaveAndClose;
			this.buttonsPanelControl.ButtonSaveAndClose.Visible = true;
			resources.ApplyResources(this.buttonsPanelControl, "buttonsPanelControl");
			this.buttonsPanelControl.Name = "buttonsPanelControl";
			this.buttonsPanelControl.ClickExitWithoutSave += new System.EventHandler(this.buttonsPanelControl_ClickExitWithoutSave);
			this.buttonsPanelControl.ClickRefresh += new System.EventHandler(this.buttonsPanelControl_ClickRefresh);
			this.buttonsPanelControl.ClickSave += new System.EventHandler(this.buttonsPanelControl_ClickSave);
			this.buttonsPanelControl.ClickSaveAndClose += new System.EventHandler(this.buttonsPanelControl_ClickSaveAndClose);
			// 
			// EgaisShopWriteoffForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.Controls.Add(this.splitContainerControl);
			this.Controls.Add(this.buttonsPanelControl);
			this.Controls.Add(this.tableLayoutPanelHeader);
			this.Name = "EgaisShopWriteoffForm";
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
			this.splitContainerControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControlInternalDocs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewInternalDocs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
			this.tableLayoutPanelHeader.ResumeLayout(false);
			this.tableLayoutPanelHeader.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxRegister.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoComment.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditEgaisDocNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxDocumentReasonType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuAction)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEditDocumentReasonType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditDocumentRegId.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
