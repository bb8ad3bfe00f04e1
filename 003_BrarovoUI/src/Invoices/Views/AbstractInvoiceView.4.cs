/*
 * Handles events of the invoice grid in the abstract invoice view. Clipboard paste notifications
 * are passed on to the view's own events. Sorting keeps empty records at the bottom, and rows
 * whose product type is outside the active filter are hidden. The same row and cell validators are
 * run twice: on mouse move they build a tooltip that lists the failures, and during drawing they
 * tint a failing cell pink. Editor value changes are posted to the row at once, and the remove
 * context action deletes the selected rows through the controller.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common.Models;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using BrarovoGridClipboard = Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard;
using Brarovo.UI.Common.src.Controls.ProductTypeFilterControl;
using Brarovo.UI.Properties;
using Brarovo.UI.Validation;
using Brarovo.UI.Validation.GridValidation;

namespace Brarovo.UI.Invoices.Views
{
	public partial class AbstractInvoiceView : XtraUserControl, ICheckForClose, IBrarovoRefreshOkCancelApply, IInvoiceView, IFilterableByProductType, IAddRemoveEventHandlers
	{
		private void Clipboard_AfterPasteRecord(object pastedRecord)
		{
			// The event is raised only when someone is subscribed and the pasted record is not
			// null.
			if (AfterPasteRecordFromClipboard != null && pastedRecord != null)
			{
				AfterPasteRecordFromClipboard(pastedRecord);
			}
		}

		private void Clipboard_BeforePasteRecord(BrarovoGridClipboard.BrarovoClipboardOperationInfo pastedRecord)
		{
			if (BeforePasteRecordFromClipboard != null && pastedRecord != null)
			{
				BeforePasteRecordFromClipboard(pastedRecord);
			}
		}

		private void GridViewInvoice_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
		{
			var row1 = (AbstractInvoiceRecord)e.RowObject1;
			var row2 = (AbstractInvoiceRecord)e.RowObject2;

			// выведем пустые записи в любом случае внизу
			if (row1 == null || row2 == null)
			{
				return;
			}
			if (row1.IsEmptyRecord)
			{
				// The grid reverses results in descending order, so the sign is flipped to keep
				// empty rows last. Ascending: an empty row1 gives 1 and is placed after row2.
				// Descending: -1 is reversed and gives the same placement.
				e.Result = e.SortOrder == ColumnSortOrder.Ascending ? 1 : -1;
			}
			else if (row2.IsEmptyRecord)
			{
				e.Result = e.SortOrder == ColumnSortOrder.Ascending ? -1 : 1;
			}
			else
			{
				if (e.Value1 is IComparable && e.Value2 is IComparable)
				{
					e.Result = (e.Value1 as IComparable).CompareTo(e.Value2);
				}
				else
				{
					//получим грид вью который отображает данные, вычислим displayText для редакторов и сравним их.
					var contentColumnVal1 = gridViewInvoice.GetDisplayTextByColumnValue(e.Column, e.Value1);
					var contentColumnVal2 = gridViewInvoice.GetDisplayTextByColumnValue(e.Column, e.Value2);
					e.Result = contentColumnVal1.CompareTo(contentColumnVal2);
				}
			}
			e.Handled = true;
		}

		private void gridViewInvoice_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			// столбец номера строке показывает не номер строки в таблице, а ее Id
			if (e.Column == columnRowNumber)
			{
				var RowNumber = gridViewInvoice.GetRowHandle(e.ListSourceRowIndex);

				// SequenceEqual also compares order. When the filter equals the available types,
				// the record's stored RowNumber is shown. Otherwise the visible position is shown:
				// the first visible row has handle 0 and shows 1.
				e.Value = filteredTypes.SequenceEqual(AvailableProductTypes) ? controller.DataSource[e.ListSourceRowIndex].RowNumber : RowNumber + 1;
			}
		}

		private void gridViewInvoice_CustomRowFilter(object sender, RowFilterEventArgs e)
		{
			var source = controller.DataSource;
			// The bounds check guards against indexes outside the controller list. Records with no
			// InvoiceProduct are never hidden. Rows not marked Handled keep the grid's default
			// filtering.
			if (e.ListSourceRow >= 0 && e.ListSourceRow < source.Count
				&& source[e.ListSourceRow].InvoiceProduct != null
				&& !filteredTypes.Contains(source[e.ListSourceRow].InvoiceProduct.Type))
			{
				e.Visible = false;
				e.Handled = true;
			}
		}

		private void AfterPasteFromClipboard(BrarovoGridClipboard.BrarovoClipboardOperationDataInfo e)
		{
			if (AfterPasteFromClipBoard != null)
			{
				AfterPasteFromClipBoard(e);
			}
		}

		private void GridViewInvoice_FocusedDataRecordChanged(object sender, FocusedDataRecordChangedEventArgs e)
		{
			OnFocusedRowChanged();
		}

		private void ButtonActions_Click(object sender, EventArgs e)
		{
			popupMenuActions.PopupUnder(buttonActions.Parent, buttonActions);
		}

		private void GridViewInvoice_ShowingEditor(object sender, CancelEventArgs e)
		{
			var focusedColumn = gridViewInvoice.FocusedColumn;
			// Rules run in list order, and the first rule that cancels the editor stops the rest.
			if (FocusedRecord != null && focusedColumn != null)
				foreach (var showingEditorRule in showingEditorRules)
				{
					if (showingEditorRule.ProcessedColumns.Contains(focusedColumn))
					{
						showingEditorRule.ProcessShownEditor(FocusedRecord, e);
						if (e.Cancel)
							return;
					}
				}
		}

		private void GridViewInvoice_MouseMove(object sender, MouseEventArgs e)
		{
			var hitInfo = gridViewInvoice.CalcHitInfo(e.Location);
			// Negative handles, such as group rows, get no tooltip.
			if (hitInfo.InRowCell && hitInfo.RowHandle > -1)
			{
				var mes = string.Empty;
				var record = gridViewInvoice.GetRow(hitInfo.RowHandle) as AbstractInvoiceRecord;
				if (record == null || record.IsEmptyRecord)
				{
					// An empty record returns here without calling HideHint.
					return;
				}

				// Проверка строки
				var allRowValidators = rowValidators.GetAllValidators();
				foreach (var validator in allRowValidators)
				{
					// Only row validators that declare the hovered column add to the message. Each
					// failure adds its tooltip text and a newline.
					if (validator.ValidatedColumns != null && validator.ValidatedColumns.Contains(hitInfo.Column))
					{
						var result = validator.Validate(record);
						if (result.ValidationResultType != ValidationResultType.Success)
						{
							mes += result.ToolTipText + Environment.NewLine;
						}
					}
				}

				// Проверка значений ячеек
				if (validators.ContainsKey(hitInfo.Column))
				{
					var allGridValidators = validators[hitInfo.Column].GetAllValidators();
					foreach (var validator in allGridValidators)
					{
						var cellValue = gridViewInvoice.GetRowCellValue(hitInfo.RowHandle, hitInfo.Column);
						var result = validator.Validate(cellValue, hitInfo.RowHandle, hitInfo.Column);
						if (result.ValidationResultType != ValidationResultType.Success)
						{
							mes += result.ToolTipText + Environment.NewLine;
						}
					}
				}

				if (!string.IsNullOrEmpty(mes))
				{
					// The resource format receives a newline and the collected messages. The mouse
					// position is converted to screen coordinates so the hint appears at the
					// pointer.
					invoiceToolTip.ShowHint(string.Format(Resources.AbstractInvoiceViewErrors, Environment.NewLine, mes), gridInvoice.PointToScreen(e.Location));
					return;
				}
			}
			// Reached when the pointer is not over a data cell or every validator succeeded.
			invoiceToolTip.HideHint();
		}

		private void GridViewInvoice_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			var record = gridViewInvoice.GetRow(e.RowHandle) as AbstractInvoiceRecord;
			if (record != null && !record.IsEmptyRecord)
			{
				// Row validators are checked before cell validators. The first failure paints the
				// cell pink and returns, so a failing cell is never struck out.
				var result = ValidationResultType.Success;

				var allRowValidators = rowValidators.GetAllValidators();
				foreach (var rowValidator in allRowValidators)
				{
					var validator = (BaseRowValidator)rowValidator;
					if (validator.ValidatedColumns != null && validator.ValidatedColumns.Contains(e.Column))
					{
						result = validator.Validate(record).ValidationResultType;
						if (result != ValidationResultType.Success)
						{
							e.Appearance.BackColor = System.Drawing.Color.Pink;
							return;
						}
					}
				}

				if (validators.ContainsKey(e.Column))
				{
					var allGridValidators = validators[e.Column].GetAllValidators();
					foreach (var validator in allGridValidators)
					{
						result = validator.Validate(e.CellValue, e.RowHandle, e.Column).ValidationResultType;
						if (result != ValidationResultType.Success)
						{
							e.Appearance.BackColor = System.Drawing.Color.Pink;
							return;
						}
					}
				}

				// Strike-out is applied only when the cell passed all validators. It checks the
				// product, and the container against the container type column.
				e.StrikeOutIf(e.NeedStrikeOut(record.Product) || e.NeedStrikeOut(record.ProductContainer, columnContainerType));
			}
		}

		private void CompletionInvoiceProductCode_EditValueChanged(object sender, EventArgs e)
		{
			// PostEditor writes the editor value into the row while editing continues, so other
			// columns and validators see it immediately.
			gridViewInvoice.PostEditor();
		}

		private void CompletionInvoiceProduct_EditValueChanged(object sender, EventArgs e)
		{
			gridViewInvoice.PostEditor();
			// The producers list is refilled after the product value has been posted, so it works
			// from the new product.
			FillProducersComboEdit(true);
		}

		private void CompletionInvoiceProductBarCodeOnEditValueChanged(object sender, EventArgs eventArgs)
		{
			gridViewInvoice.PostEditor();
		}

		private void ComboContainerTypeOnEditValueChanged(object sender, EventArgs eventArgs)
		{
			gridViewInvoice.PostEditor();
		}

		private void CheckDefaultStore_CheckedChanged(object sender, EventArgs e)
		{
			// The view is marked changed and its data models are reassigned before the enabled
			// state is recomputed. The "to store" band is shown only when the default store is
			// unchecked.
			Changed();
			AssignDataModels();
			SetViewEnabled();
			gridBandToStore.Visible = !checkDefaultStore.Checked;
		}

		/// <summary>
		/// Empty hook that derived views can override to prepare or cancel the actions menu.
		/// </summary>
		protected virtual void PopupMenuActionsBeforePopup(object sender, CancelEventArgs e)
		{
		}

		private void gridInvoice_ContextAction(object sender, ContextMenuActionArgs arg)
		{
			if (arg.Action == ActionType.REMOVE)
			{
				// Selected row handles change with sorting and filtering, so they are mapped to
				// data-source indexes, which the controller uses to address its list.
				var dataSourceRowIndexes = gridViewInvoice.GetSelectedRows().Select(ind => gridViewInvoice.GetDataSourceRowIndex(ind)).ToList();
				controller.DeleteRows(dataSourceRowIndexes);
			}
		}
	}
}
