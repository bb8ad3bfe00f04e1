using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Models;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.src.Controls.ProductTypeFilterControl;
using DevExpress.XtraEditors;
using Brarovo.UI.Common;
using Brarovo.UI.Invoices.Views.Controls;
using Brarovo.UI.Common.PluginHost;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Brarovo.UI.Invoices.Views {
	/// <summary>
	/// Вью, бэкграунд для прихода/расхода/ревизии
	/// </summary>
	public partial class AbstractInvoiceView : XtraUserControl, ICheckForClose, IBrarovoRefreshOkCancelApply, IBrarovoRefresh, IBrarovoOkCancelApply, IInvoiceView, IFilterableByProductType, IAddRemoveEventHandlers {
		/// <summary>
		/// Показывает редактор ячейки
		/// </summary>
		/// <param name="rowIndex">Номер строки</param>
		/// <param name="column">Колонка</param>
		private void ShowCellEditor(int rowIndex, GridColumn column) {
			// Focus row and column before ShowEditor, since the editor opens in the focused cell.
			gridViewInvoice.FocusedRowHandle = rowIndex;
			gridViewInvoice.FocusedColumn = column;

			// Для того, чтобы открыть попап завершения, обязательно нужно ловить
			// событие FocusedColumnChanged. Которое на данный момент не ловит
			// ToolTipController.ToolTipController_GetActiveObjectInfo() из-за
			// которого нарушается работа всего последующего кода, скорее всего
			// событие выполняется параллельно или раньше даже чем OnFocusedColumnChanged.
			gridViewInvoice.ShowEditor();

			// для некоторых колонок в таблице нужно сразу открывать попапы
			// редакторов
			if (gridViewInvoice.ActiveEditor is BrarovoCompletion) {
				(gridViewInvoice.ActiveEditor as BrarovoCompletion).ShowPopup();
			}
			else if (gridViewInvoice.ActiveEditor is ComboBoxEdit) {
				(gridViewInvoice.ActiveEditor as ComboBoxEdit).ShowPopup();
			}
		}

		/// <summary>
		/// Изменить фильтр по типу ТРК
		/// </summary>
		/// <param name="productTypes">Набор типов продуктов</param>
		public void SetProductTypeFilter(IEnumerable<ProductType> productTypes) {
			// The filter is replaced, not merged; an empty set leaves filteredTypes empty before
			// the data models are reassigned.
			filteredTypes.Clear();
			filteredTypes.AddRange(productTypes);

			AssignDataModels();

			// RefreshData re-reads the grid's data after AssignDataModels so the new filter shows
			// at once.
			gridViewInvoice.RefreshData();
		}

		/// <summary>
		/// Обновляет грид
		/// </summary>
		public virtual void UpdateGrid() { }

		/// <summary>
		/// Обновляет футер
		/// </summary>
		public virtual void UpdateFooter() {
			labelSum.Text = controller.GetFooterText();
		}
		
		/// <summary>
		/// Вызывает событие изменения вью
		/// </summary>
		protected virtual void Changed() {
			if (InvoiceViewChanged != null) {
				InvoiceViewChanged();
			}
		}

		/// <summary>
		/// Должно вызываться только и только при реальном изменении данных
		/// </summary>
		public void ViewChanged() {
			// Apply is enabled and isChanged set before the controller is told, so the view
			// already reads as changed while the controller handles it.
			panelRefreshOkCancelApplyPanel.ButtonApply.Enabled = true;
			isChanged = true;
			controller.HandleViewChanged();
		}

		/// <summary>
		/// Сбрасывает флаг изменённости(например для открытия редактора заново)
		/// </summary>
		protected void CancelChanged() {
			// Only the Apply button and the flag are reset; the controller is not notified.
			panelRefreshOkCancelApplyPanel.ButtonApply.Enabled = false;
			isChanged = false;
		}

		/// <summary>
		/// Заполняет комбобокс с производителями 
		/// </summary>
		/// <param name="resetProducer">Сбросить производителя на дефолтного из таблицы производителей для текущего продукта или нет</param>
		private void FillProducersComboEdit(bool resetProducer = false) {
			var invoiceRecord = gridViewInvoice.GetFocusedRow<AbstractInvoiceRecord>();
			// The list is cleared before the null checks, so a row with no product gets an empty
			// producer list rather than the previous row's.
			repositoryItemComboBoxProducer.Items.Clear();
			if (invoiceRecord == null || invoiceRecord.Product == null) {
				return;
			}
            var producers = invoiceRecord.Product.NotNullOrderedProducers;
			repositoryItemComboBoxProducer.Items.AddRange(producers);
			// A producer already chosen by the user is kept unless resetProducer is true;
			// otherwise it becomes the first of the product's ordered producers, or null if it has
			// none.
			if (invoiceRecord.Producer != null && !resetProducer) {
				return;
			}
			// Producer is set with record notifications paused, so a default filled in here
			// neither fires change handling nor marks the view as edited.
			invoiceRecord.CancelRaising();
			try {
                invoiceRecord.Producer = invoiceRecord.Product.NotNullOrderedProducers.FirstOrDefault();
			} finally {
				invoiceRecord.RestoreRaising();
			}
		}

		#region Overridden methods

		/// <summary>
		/// Releases the unmanaged resources used by the
		/// System.Windows.Forms.Control and its child controls and optionally releases
		/// the managed resources.
		/// </summary>
		/// <param name="disposing">
		/// true to release both managed and unmanaged resources; false to release only
		/// unmanaged resources.
		/// </param>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}

			// Unsubscribing before the controller is disposed keeps its events from reaching a
			// control being torn down.
			if (disposing) {
				UnsubscribeFromEvents();

				if (controller != null) {
					controller.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		#endregion

	}
}
