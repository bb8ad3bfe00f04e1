/*
 * Handles the events of the kitchen cooking scenario grid on the restaurant settings page. Edits
 * mark the page as changed and adjust the backing KitchenCookinScenarioRecord when its active or
 * auto-complete flag flips. Cells are drawn greyed or with disabled checkboxes according to the
 * row's flags and cooking status. Empty status names are rejected, and hovering shows hints for
 * queued rows. Grid row handles are turned into indexes into kitchenCookinScenarioRecords, and
 * each handler range-checks that index before touching the list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reactive.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;

namespace Brarovo.Configuration
{
	/// <summary>
	/// Страница свойств для работы с параметрами ресторана.
	/// </summary>
	public sealed partial class RestorauntSectionPropertyPage : RmsPropertyPage, IValidatableUI
	{
		/// <summary>
		/// Освобождает управляемые ресурсы.
		/// </summary>
		/// <param name="disposing">Значение <c>true</c>, если управляемые ресурсы должны быть освобождены; иначе — <c>false</c>.</param>
		protected override void Dispose(bool disposing)
		{
			// With disposing false, only the base class runs, so designer components are left
			// alone.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        private void gvKitchenCookingScenario_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // This is called before the row lookup, so any edit marks the page modified, even one
            // whose row fails the index check.
            SetChanged();

            // Group or new-item rows give a negative source index, and an index past the list end
            // would throw below, so both are ignored.
            int rowIndex = gvKitchenCookingScenario.GetDataSourceRowIndex(e.RowHandle);
            if (rowIndex < 0 || rowIndex >= kitchenCookinScenarioRecords.Count)
            {
                return;
            }

            if (e.Column.FieldName == nameof(KitchenCookinScenarioRecord.IsActive) && !((bool)e.Value))
            {
                kitchenCookinScenarioRecords[rowIndex].SetDefaultValues(); // Если отключаем статус кухонной комманды, то восстанавливаем значения параметров по умолчанию
                // RefreshData makes the grid repaint the reset values, which were written to the
                // record rather than through the grid.
                gvKitchenCookingScenario.RefreshData();
            }

            if (e.Column.FieldName == nameof(KitchenCookinScenarioRecord.IsAutoComplete))
            {
                // Turning the flag on seeds the default interval, and turning it off stores
                // DateTime.MinValue as the empty value.
                var isChecked = ((bool)e.Value);
                kitchenCookinScenarioRecords[rowIndex].AutoCompleteInterval = isChecked
                    ? KitchenCookinScenarioRecord.AutoCompleteNextStatusDefaultInterval
                    : DateTime.MinValue;
            }
        }

        private void checkIsAutoCookingComplete_CheckedChanged(object sender, EventArgs e)
        {
            SetChanged();
        }

        private void AdjacentItemCheckedChanged(object sender, EventArgs e)
        {
            SetChanged();
        }

        private void gvKitchenCookingScenario_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            int rowIndex = gvKitchenCookingScenario.GetDataSourceRowIndex(e.RowHandle);
            if (rowIndex < 0 || rowIndex >= kitchenCookinScenarioRecords.Count)
            {
                return;
            }

            KitchenCookinScenarioRecord scenarioRecord = kitchenCookinScenarioRecords[rowIndex];
            bool isActive = scenarioRecord.IsActive;

            // The interval column needs both flags. For example, an active row with auto-complete
            // off still shows its interval in dark gray.
            bool isAutoCompleteActive = isActive && scenarioRecord.IsAutoComplete;

            // Включение/отключение текстового поля с продолжительностью времени на определенной строке
            if (e.Column.FieldName == nameof(KitchenCookinScenarioRecord.AutoCompleteInterval))
            {
                e.Appearance.ForeColor = isAutoCompleteActive
                    ? Color.Black
                    : Color.DarkGray;
            }
            else
            {
                e.Appearance.ForeColor = isActive ? Color.Black : Color.DarkGray;
            }

            GridCellInfo cellInfo = (GridCellInfo) e.Cell;
            // Colors are set for every column, but the checkbox adjustments below apply only to
            // check-edit cells.
            if (!(cellInfo.Editor is RepositoryItemCheckEdit))
            {
                return;
            }

            // The IsActive checkbox itself is never disabled here, so an inactive row can still be
            // switched back on.
            if (e.Column.FieldName != nameof(KitchenCookinScenarioRecord.IsActive))
            {
                CheckEditViewInfo checkViewInfo = (CheckEditViewInfo) cellInfo.ViewInfo;
                checkViewInfo.CheckInfo.State = isActive ? ObjectState.Normal : ObjectState.Disabled;
            }

            // For QUEUED and SERVED rows, the active and auto-complete checkboxes are drawn
            // disabled even on an active row, overriding the previous step.
            if (e.Column.FieldName.In(nameof(KitchenCookinScenarioRecord.IsActive), nameof(KitchenCookinScenarioRecord.IsAutoComplete)) &&
                scenarioRecord.Status.In(KitchenProductCookingStatus.QUEUED, KitchenProductCookingStatus.SERVED))
            {
                CheckEditViewInfo checkViewInfo = (CheckEditViewInfo) cellInfo.ViewInfo;
                checkViewInfo.CheckInfo.State = ObjectState.Disabled;
            }

            // Setting Handled skips the default painting, so the cell is left blank.
            if (e.Column == colPrintSticker && scenarioRecord.Status == KitchenProductCookingStatus.QUEUED)
            {
                // Не рисуем чекбокс печати этикеток для статуса очереди
                e.Handled = true;
            }
        }

	    private void textEditStatusName_EditValueChanging(object sender, ChangingEventArgs e)
	    {
	        // Cancelling keeps the previous name whenever the new text would be empty.
	        if (e.NewValue.ToString().IsEmpty())
	        {
	            e.Cancel = true;
	        }
	    }

	    private void gdKitchenCookingScenario_MouseMove(object sender, MouseEventArgs e)
	    {
	        // The hit test maps the cursor to a row and column. With no result, any visible hint
	        // is hidden.
	        GridHitInfo hitInfo = gvKitchenCookingScenario.CalcHitInfo(e.Location);
	        if (hitInfo == null)
	        {
	            toolTipController.HideHint();
	            return;
	        }

	        var scenarioData = gvKitchenCookingScenario.GetRow<KitchenCookinScenarioRecord>(hitInfo.RowHandle);

	        // No record under the cursor, for example over a header or empty area, also hides the
	        // hint.
	        if (scenarioData == null)
	        {
	            toolTipController.HideHint();
	            return;
	        }

	        // Отображаем подсказку для статуса 'очереди' и опции контроля печати "Чеков обслуживания"
	        if (scenarioData.Status == KitchenProductCookingStatus.QUEUED && hitInfo.Column == colPrintServiceCheque)
	        {
	            // The QUEUED status value is inserted into the resource text as its format
	            // argument.
	            toolTipController.ShowHint(string.Format(Resources.PrintingServiceChequeForCookingStatus,
	                KitchenProductCookingStatus.QUEUED));
	            return;
	        }

	        // Отображаем подсказку для статуса 'очереди' и опции контроля печати кулинарный этикеток
            if (scenarioData.Status == KitchenProductCookingStatus.QUEUED && hitInfo.Column == colPrintSticker)
	        {
	            toolTipController.ShowHint(string.Format(Resources.PrintingDeliveryStickerForCookingStatus,
	                KitchenProductCookingStatus.QUEUED));
	            return;
	        }

	        // Any other cell hides the hint, so a tooltip from a previous cell does not linger
	        // while the mouse moves.
	        toolTipController.HideHint();
	    }
    }
}
