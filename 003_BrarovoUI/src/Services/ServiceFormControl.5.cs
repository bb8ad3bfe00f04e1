/*
 * Supports an invoice-style document editor: it supplies the document's department, maps Ctrl+Alt
 * shortcuts to the completion supplier and turns shortfalls into write-offs. A row counts as a
 * shortfall when its received count exceeds its actual amount. The write-off action needs at least
 * one such row and a processed document, then opens one write-off per store.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.src.Controls.ProductTypeFilterControl;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.Properties;
using DevExpress.XtraBars;

namespace Brarovo.UI.Services {
	public partial class ServiceFormControl : BaseDocumentEditor, IBrarovoRefreshOkCancelApply, IFilterableByProductType {

		/// <summary>
		/// Returns the loaded document's department, or an empty list when no document is loaded.
		/// </summary>
		protected override List<DepartmentEntity> GetDepartments() {
			if (ServiceDocument != null)
				return new List<DepartmentEntity> { ServiceDocument.Department };

			return new List<DepartmentEntity>();
		}

		/// <summary>
		/// Every message still reaches the base handler after a matching shortcut is acted on.
		/// </summary>
		protected override bool ProcessKeyPreview(ref Message m) {
			var key = KeyMessagesTrapper.ConvertMessageToKeyArg(m, ModifierKeys);
			if (key != null) {
				switch (key.KeyCode) {
					case Keys.P:
						if(key.Modifiers == (Keys.Control | Keys.Alt))
							completionSupplier.RaiseClickNewEntityButton();
						break;
					case Keys.S:
						if(key.Modifiers == (Keys.Control | Keys.Alt))
							completionSupplier.ShowPopup();
						break;
				}
			}
			return base.ProcessKeyPreview(ref m);
		}

		private void checkEditProcessed_CheckedChanged(Object sender, EventArgs e) {
			panelRefreshOkCancelApplyPanel.Changed = CanEdit || CanProcess;
		}

		private void completionStore_EditValueChanging(Object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e) {}

		private void barButtonGenerateWriteoff_ItemClick(Object sender, ItemClickEventArgs e) {
			if(!CheckDistortions()) {
				return;
			}
			if(ServiceDocument == null || ServiceDocument.Status != DocumentStatus.PROCESSED) {
				GuiUtil.ShowErrorMessage(this, Resources.InvoiceFormControlDebitCanBeIssuedOnlyForProcessedBills,
					Resources.InvoiceFormControlDebitError);
				return;
			}

			// idx is shared across store groups, so item numbers keep counting: two items for the
			// first store get 0 and 1, and the next store starts at 2.
			var list = GetRecordsWithDistortion().ToList();
			var groups = list.GroupBy(rec => rec.Store);
			var idx = 0;
			foreach(var group in groups) {
				var writeoff = new WriteoffDocument(Guid.NewGuid(), dateEditIncomingDate.DateTime, "",
					DocumentStatus.NEW, group.Key, CafeSetup.INSTANCE.ChartOfAccounts.CostOfGoodsSold);
				writeoff.Comment = GetDistortionComment();
				// The written-off quantity is the shortfall: InCount 10 with ActualAmount 7 gives
				// 3, and a null ActualAmount writes off the whole InCount.
				writeoff.Items.AddRange(group
					.Select(rec => new WriteoffDocumentItem(Guid.NewGuid(), idx++, rec.Product, rec.InCount - (rec.ActualAmount ?? 0),
						rec.Product.MainUnit, rec.ProductSize, rec.AmountFactor, writeoff) {
							ContainerId = Guid.Empty
						}).ToList());
				StoreCommonInstance.INSTANCE.OpenWriteOff(writeoff);
			}
		}
		
		private String GetDistortionComment() {
			return string.Format(Resources.InvoiceFormControlFormedOnBasisOfDifferences, textEditDocNum.Text, dateEditIncomingDate.DateTime.ToShortDateString());
		}

		private Boolean CheckDistortions() {
			if (GetRecordsWithDistortion().Count() == 0) {
				GuiUtil.ShowErrorMessage(this, Resources.InvoiceFormControlNoDifferencesInDoc,
					Resources.InvoiceFormControlDifferences);
				return false;
			}
			return true;
		}

		private IEnumerable<InvoiceRecord> GetRecordsWithDistortion() {
			// Empty rows are skipped, and a missing actual amount counts as zero.
			return recordList.Where(rec => !rec.IsEmptyRecord && rec.InCount > rec.ActualAmount.GetValueOrDefault());
		}

		private void popupMenuActions_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e) {
			// The transactions item is enabled only when a document is open, and shown only when
			// both finance permissions are allowed.
			barButtonItemInvoice.Visibility = Brarovo.Common.Licensing.LicenseServiceInstance.Instance.IsModulePresent(21073802) ? BarItemVisibility.Always : BarItemVisibility.Never;
			barButtonItemShowTransactions.Enabled = OpenedDocument != null;
			barButtonItemShowTransactions.Visibility = (Permission.CAN_ACCESS_FINANCES.IsAllowedForCurrentUser && Permission.CAN_VIEW_CASH_BOOK.IsAllowedForCurrentUser) ? BarItemVisibility.Always : BarItemVisibility.Never;
		}
	}
}
