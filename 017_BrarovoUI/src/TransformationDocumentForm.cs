/*
 * Drives the editor for a transformation document, in which source records are consumed from one
 * store and a single output good goes to another. Three context-menu actions feed a stock balance,
 * taken just past the chosen date, into AutoFill. AutoFill hands that balance to one of three fill
 * routines, which rewrite the records, and then refreshes the document. The top grid's total cost
 * is recomputed after every refresh, cell edit and cost update. Saving is refused unless the
 * output amount is positive, and grid rows are coloured by comparing each record's amount with the
 * source store's balance.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Common.Models;
using Brarovo.Data;
using Brarovo.Framework.Common.Collections;
using Brarovo.GuiCommon;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.DocumentManager.Properties;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.PrintTemplates.Core.Providers;
using Brarovo.UI.PrintTemplates.Models.Common;
using Brarovo.UI.PrintTemplates.Reports.OP6;
using Brarovo.UI.PrintTemplates.Utils;

using TemplateGuiMenuItem = Brarovo.UI.PrintTemplates.Core.TemplateGuiMenuItem;
using Brarovo.Data.StoresProductsBalanceUtils;
using Brarovo.UI.Common;

namespace Brarovo.UI
{
	/// <summary>
	/// Документ с transformацией продуктов
	/// </summary>
	[SuppressMessage("ReSharper", "InconsistentNaming")]
	public sealed class TransformationDocumentForm : TransformationBaseDocumentForm {
		/// <summary>
		/// Holds designer-created components, released in Dispose.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// Context-menu action that sets record amounts from store balances.
		/// </summary>
		private ToolStripMenuItem toolStripMenuAutoFill;
		/// <summary>
		/// Context-menu action that sets record amounts from an OLAP report for the document's
		/// conception.
		/// </summary>
		private ToolStripMenuItem toolStripMenuAutoFillLikeOlap;
		/// <summary>
		/// Context-menu action that replaces all records with the source store's positive balances.
		/// </summary>
		private ToolStripMenuItem toolStripMenuFillByStores;

		protected override string DocumentManagerTabId => TransformationDocumentTab.Id;

		public TransformationDocumentForm()
			: base(DocumentType.TRANSFORMATION_DOCUMENT) {

			InitializeComponent();
			// At design time the base grid setup is not wired, so the rest of the constructor is
			// skipped.
			if (VsHelper.IsDesigntime)
				return;

			contextMenuActions.Items.AddRange(new ToolStripItem[] {
				toolStripMenuAutoFill,
				toolStripMenuAutoFillLikeOlap,
				toolStripMenuFillByStores,
			});

			// Puts product size right after the product column and the amount factor right after
			// the amount column.
			columnProductSize.VisibleIndex = columnProduct.VisibleIndex + 1;
			columnAmountFactor.VisibleIndex = columnAmount.VisibleIndex + 1;
			// Both grids keep their layout settings under this form's type name, separate from
			// other document forms.
			gridStoreForm.UpdateSettings(GetType().Name);
			topGrid.gridTopForm.UpdateSettings(GetType().Name);
		}

		/// <inheritdoc />
		protected override void OnSetData() {
			base.OnSetData();
			// All three fill actions follow the edit permission on every data load.
			toolStripMenuAutoFill.Enabled = CanEdit;
			toolStripMenuAutoFillLikeOlap.Enabled = CanEdit;
			toolStripMenuFillByStores.Enabled = CanEdit;
		}

		protected override AbstractDocument CreateNewDocument(Guid documentId) {
			return new TransformationDocument(
				documentId,
				DefaultDateIncoming,
				Common.DocumentNumbers.NextDocumentNumber(EditorDocumentType),
				DocumentStatus.OPENED,
				store: null,
				storeTo: null,
				productGood: null,
				teleOrderId: null,
				amount: decimal.Zero,
				measureUnit: null);
		}

		protected override void ApplyOpenMode() {
			base.ApplyOpenMode();

			// The AND only ever disables, so an item that the base open mode switched off stays
			// off.
			toolStripMenuAutoFill.Enabled &= CanEdit;
			toolStripMenuAutoFillLikeOlap.Enabled &= CanEdit;
			toolStripMenuFillByStores.Enabled &= CanEdit;
		}

		protected override void RefreshDocument() {
			base.RefreshDocument();
			topGrid.SetSum(CalculateTransformationGoodTotalCost());
		}

		private void toolStripMenuAutoFill_Click(object sender, EventArgs e) {
			// Both stores are needed: records use the source store and the output good uses the
			// target store.
			if (!ValidateStore() || !ValidateStoreTo()) return;

			// When AutoFill returns false the document is left unchanged, so it is not marked
			// changed.
			if (!AutoFill(FillRecordsAmountByBalance)) return;

			OnChanged();
			SetSummaryLabelInfo();
		}

		private void toolStripMenuAutoFillLikeOlap_Click(object sender, EventArgs e) {
			if (!ValidateStore() || !ValidateStoreTo()) return;

			if (!AutoFill(FillRecordsAmountByBalanceAndOlap)) return;

			OnChanged();
			SetSummaryLabelInfo();
		}

		private void toolStripMenuFillByStores_Click(object sender, EventArgs e) {
			// Нужно спрашивать только у пользователя, когда позиции для переработки присутствуют
			if (records.Any(r => r.Product != null)
				&& GuiUtil.ShowYesNoMessageBox(this, Resources.ConfirmRecordsClean, Resources.Cleaning) != DialogResult.Yes)
				return;

			// Only the source store is checked, since this fill reads nothing from the target
			// store.
			if (!ValidateStore()) return;

			if (!AutoFill(FillRecordsProductAndAmountByProduct)) return;

			OnChanged();
			SetSummaryLabelInfo();
		}

		private bool AutoFill(Action<StoresProductsBalance> balanceFunction) {
			// Takes the date part of the picker, adds the minutes component of the business day
			// start time, then adds one day, so the balance covers the whole chosen date.
			var dateTime = dateEditDate.DateTime.Date.AddMinutes(CafeSetup.INSTANCE.BusinessDateSettings.DayStartTime.Minutes).AddDays(1);

			var productsBalance = IncomingDocumentsEditor.GetStoresProductsBalance(dateTime, GetStoresForServerQuery(), null);

			// An empty balance shows a message and returns false, and the fill routine is never
			// called.
			if (productsBalance.Balances.Count == 0) {
				XtraMessageBox.Show(
					Resources.TransformationDocumentFormStorageIsEmpty,
					GuiCommon.Properties.Resources.InformationMessageCaption);
				return false;
			}

			balanceFunction(productsBalance);
			RefreshDocument();
			return true;
		}

		private void FillRecordsProductAndAmountByProduct(StoresProductsBalance productsBalance) {
			// Records are cleared first, so if the source store is missing from the balance the
			// document is left with no records at all.
			records.Clear();

			var store = StoreFrom;

			if (!productsBalance.Balances.ContainsKey(store))
				return;

			var lineNumber = 1;

			// Only positive balances become records. For example, three positive products get
			// numbers 1, 2 and 3, and the trailing empty record gets 4.
			foreach (var balanceItem in productsBalance.Balances[store].Amounts.Where(p => p.Value > decimal.Zero)) {
				var item = new IncomingDocumentRecord {
					Amount = balanceItem.Value,
					Product = balanceItem.Key,
					Unit = balanceItem.Key.MainUnit,
					Number = lineNumber,
				};

				records.Add(item);
				lineNumber++;
			}

			AddEmptyRecord(lineNumber);
		}

		private void FillRecordsAmountByBalance(StoresProductsBalance productsBalance) {
			// Tracks products already filled, so a product listed twice gets its balance only on
			// its first record and zero on the others, and stock is not counted twice.
			var processed = new List<Product>();

			foreach (var record in records.Where(r => r.Product != null)) {
				if (!processed.Contains(record.Product)) {
					record.Amount = GetAmountByProduct(
						productsBalance,
						brarovoCompletionStoreFrom.EditValue as Store,
						record.Product);
					// Container count is derived from the new amount through the record's
					// container.
					record.ContainerAmount = record.Container.GetContainerCountByWeigth(record.Amount);

					processed.Add(record.Product);
				} else {
					record.Amount = decimal.Zero;
					record.ContainerAmount = decimal.Zero;
				}
			}

			if (GoodProduct == null)
				return;

			var amount = GetAmountByProduct(productsBalance, StoreTo, GoodProduct);
			// The absolute value is taken, so a negative target-store balance still yields a
			// positive output amount.
			GoodRecord.Amount = Math.Abs(amount);
		}

		private void FillRecordsAmountByBalanceAndOlap(StoresProductsBalance productsBalance) {
			// Only an opened transformation document carries the session id that the report needs.
			if (!(OpenedDocument is TransformationDocument))
				return;

			var conception = DocumentConception;

			if (conception == null) {
				GuiUtil.ShowErrorMessage(this, Resources.ChooseConceptionErrorMsg);
				brarovoCompletionConception.Focus();
				return;
			}

			var olapSubReport = new ConceptionOp6OlapReport(
				((TransformationDocument)OpenedDocument).SessionId.GetValueOrFakeDefault(),
				dateEditDate.DateTime.Date,
				conception.Id);

			var report = (OP6MultiReportFactory)(object)new OlapReportBuilder(olapSubReport).BuildReport();

			// The report is expected to hold data for a single conception, and more is treated as
			// an error.
			if (report.Data.Count > 1)
				throw new Exception("There can be only one conception!");

			var reportItems = new List<OP6TemplateItem>();

			foreach (var conceptionItem in report.Data.Values)
				reportItems.AddRange(conceptionItem);

			// Each record is reset and then summed over the report items whose product code
			// matches its product number. Unmatched products end at zero, and duplicated products
			// each get the full sum.
			foreach (var record in records.Where(r => r.Product != null)) {
				record.Amount = decimal.Zero;

				foreach (var item in reportItems.Where(item => item.ProductCode == record.Product.Num))
					record.Amount += item.Amount;
			}

			if (GoodProduct == null)
				return;

			var amount = GetAmountByProduct(productsBalance, StoreTo, GoodProduct);
			GoodRecord.Amount = Math.Abs(amount);
		}

		/// <inheritdoc />
		protected override void CheckNewCellValue(CellValueChangedEventArgs e, IncomingDocumentRecord record) {
			base.CheckNewCellValue(e, record);
			topGrid.SetSum(CalculateTransformationGoodTotalCost());
		}

		/// <inheritdoc />
		protected override bool ValidateControlData() {
			// Checked before the base validation, so a zero or negative output stops saving with
			// its own message.
			if (GoodRecord.Amount <= decimal.Zero) {
				GuiUtil.ShowErrorMessage(
					this,
					Resources.TransformationDocumentFormOutOfProductIsEqualZero,
					Resources.TransformationDocumentFormError);
				return false;
			}

			return base.ValidateControlData();
		}

		/// <summary>
		/// Обработчик события, которое добавляется для того, чтобы строку, где кол-во выходящего товара больше, чем на складе, помечали красным, жирным.
		/// </summary>
		protected override void RowCellStyle(RowCellStyleEventArgs e) {
			var record = MainView.GetRow<IncomingDocumentRecord>(e.RowHandle);

			// Rows without a product get no colouring and no strike-out.
			if (record == null || record.Product == null)
				return;

			// Stock is compared only for users allowed to see store rests. An amount equal to the
			// balance still counts as covered and stays black.
			if (Permission.CAN_VIEW_STORE_REST.IsAllowedForCurrentUser) {
				var amount = GetAmountByProduct(balance, StoreFrom, record.Product);

				if (record.Amount <= amount) {
					e.Appearance.ForeColor = Color.Black;
				} else {
					e.Appearance.ForeColor = Color.Crimson;
					e.AddStyle(FontStyle.Bold);
				}
			}

			// делаем товар, тару зачеркнутым (серым), если они удалены
			e.StrikeOutIf(e.NeedStrikeOut(record.Product) || e.NeedStrikeOut(record.Container, columnPackageType));
		}

		/// <inheritdoc />
		protected override void SetCosts() {
			// The base recalculates costs, after which the total shown in the top grid is
			// refreshed.
			base.SetCosts();
			topGrid.SetSum(CalculateTransformationGoodTotalCost());
		}

		/// <summary>
		/// Построение поставщика данных шаблона
		/// </summary>
		protected override ITemplateDataProvider GetTemplateDataProvider() {
			var properties = new TransformationDocumentProperties {
				Number = DocumentNumber,
				Datе = DocumentDate,
				Conception = DocumentConception,
				Comment = DocumentComment,
				StoreFrom = StoreFrom,
				StoreTo = StoreTo,
				ProductRecord = GoodRecord
			};

			// Blank rows are left out of the print data.
			var dataItems = RecordsWithProduct.ToList();

			var dataProvider = new TransformationDocumentDataProvider(dataItems, properties, IsSavedDocument);

			return dataProvider;
		}

		/// <summary>
		/// Метод, возвращающий тип документа, для которого осуществляется печать.
		/// </summary>
		protected override TemplateModelType GetTemplateModelType() {
			return TemplateModelType.TRANSFORMATION_DOCUMENT;
		}

		/// <inheritdoc />
		protected override AbstractDocument CreateDocumentBeforeSave(Guid documentId) {
			// The output record's producer is copied onto the document because the base document
			// builder does not set it.
			var document = (TransformationDocument)base.CreateDocumentBeforeSave(documentId);
			document.Producer = GoodRecord.Producer;
			return document;
		}

		/// <summary>
		///  Освободить освобождает все занятые ресуры.
		/// </summary>
		/// <param CustomName="disposing">
		///  истина если занятые ресурсы должны быть освобождены; в противном случае false.
		/// </param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		///  Required method for Designer support - do not modify
		///  the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			var resources = new ComponentResourceManager(typeof(TransformationDocumentForm));
			toolStripMenuAutoFill = new ToolStripMenuItem();
			toolStripMenuAutoFillLikeOlap = new ToolStripMenuItem();
			toolStripMenuFillByStores = new ToolStripMenuItem();
			((ISupportInitialize)(completionProduct)).BeginInit();
			((ISupportInitialize)(splitContainerControl)).BeginInit();
			splitContainerControl.SuspendLayout();
			((ISupportInitialize)(comboPackageType)).BeginInit();
			((ISupportInitialize)(textEditAmount)).BeginInit();
			((ISupportInitialize)(textEditContainerAmount)).BeginInit();
			((ISupportInitialize)(textEditCostForOne)).BeginInit();
			((ISupportInitialize)(textEditCostWhole)).BeginInit();
			((ISupportInitialize)(errorProvider)).BeginInit();
			((ISupportInitialize)(productTypeFilterableTabControl)).BeginInit();
			productTypeFilterableTabControl.SuspendLayout();
			SuspendLayout();
			// 
			// splitContainerControl.Panel1
			// 
			splitContainerControl.Panel1.Appearance.BackColor = SystemColors.Control;
			splitContainerControl.Panel1.Appearance.Options.UseBackColor = true;
			// 
			// textEditAmount
			// 
			textEditAmount.DisplayFormat.FormatString = "n3";
			textEditAmount.DisplayFormat.FormatType = FormatType.Numeric;
			textEditAmount.EditFormat.FormatString = "n3";
			textEditAmount.EditFormat.FormatType = FormatType.Numeric;
			textEditAmount.Mask.EditMask = resources.GetString("textEditAmount.Mask.EditMask");
			textEditAmount.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditAmount.Mask.MaskType")));
			// 
			// textEditContainerAmount
			// 
			textEditContainerAmount.DisplayFormat.FormatString = "n3";
			textEditContainerAmount.DisplayFormat.FormatType = FormatType.Numeric;
			textEditContainerAmount.EditFormat.FormatString = "n3";
			textEditContainerAmount.EditFormat.FormatType = FormatType.Numeric;
			textEditContainerAmount.Mask.EditMask = resources.GetString("textEditContainerAmount.Mask.EditMask");
			textEditContainerAmount.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditContainerAmount.Mask.MaskType")));
			// 
			// toolStripMenuAutoFill
			// 
			toolStripMenuAutoFill.Name = "toolStripMenuAutoFill";
			resources.ApplyResources(toolStripMenuAutoFill, "toolStripMenuAutoFill");
			toolStripMenuAutoFill.Click += toolStripMenuAutoFill_Click;
			// 
			// toolStripMenuAutoFillLikeOlap
			// 
			toolStripMenuAutoFillLikeOlap.Name = "toolStripMenuAutoFillLikeOlap";
			resources.ApplyResources(toolStripMenuAutoFillLikeOlap, "toolStripMenuAutoFillLikeOlap");
			toolStripMenuAutoFillLikeOlap.Click += toolStripMenuAutoFillLikeOlap_Click;
			// 
			// toolStripMenuFillByStores
			// 
			toolStripMenuFillByStores.Name = "toolStripMenuFillByStores";
			resources.ApplyResources(toolStripMenuFillByStores, "toolStripMenuFillByStores");
			toolStripMenuFillByStores.Click += toolStripMenuFillByStores_Click;
			// 
			// TransformationDocumentForm
			// 
			Name = "TransformationDocumentForm";
			Controls.SetChildIndex(splitContainerControl, 0);
			((ISupportInitialize)(completionProduct)).EndInit();
			((ISupportInitialize)(splitContainerControl)).EndInit();
			splitContainerControl.ResumeLayout(false);
			((ISupportInitialize)(comboPackageType)).EndInit();
			((ISupportInitialize)(textEditAmount)).EndInit();
			((ISupportInitialize)(textEditContainerAmount)).EndInit();
			((ISupportInitialize)(textEditCostForOne)).EndInit();
			((ISupportInitialize)(textEditCostWhole)).EndInit();
			((ISupportInitialize)(errorProvider)).EndInit();
			((ISupportInitialize)(productTypeFilterableTabControl)).EndInit();
			productTypeFilterableTabControl.ResumeLayout(false);
			ResumeLayout(false);
		}
		#endregion
	}
}
