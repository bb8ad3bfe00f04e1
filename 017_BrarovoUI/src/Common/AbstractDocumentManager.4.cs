/*
 * Runs the document list's menu actions and grid behaviour. The process, undo-process, delete and
 * restore handlers each confirm with the user, call the matching document operation, then reload
 * the grid; all but restore also update other tabs through AsyncUpdateTabPages. Grid events apply
 * value-based sorting to chosen columns, hide deleted rows unless "show all" is checked, and pass
 * unbound-column and summary events to virtual hooks. A per-document cache of closed or closing
 * period status is emptied on each real grid reload, and closing the tab stores the period and
 * auto-refresh setting.
 */
using System;
using System.Collections.Generic;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.ControlExtentions;
using LinqExpression = System.Linq.Expressions.Expression;
using Res = Brarovo.UI.DocumentManager.Properties.Resources;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.DocumentManager;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using Brarovo.Data;
using Brarovo.GuiCommon.Properties;
using System.Linq;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Базовый класс для учетных документов (приходные и внутренние накладные, накладные на перемещение, инвентаризаци, производство).
    /// </summary>
    public partial class AbstractDocumentManager : XtraUserControl, IBaseLayout, ICheckForClose, IRefreshableDocumentManager
    {
        /// <summary>
        /// Обработать одну или несколько записей документов.
        /// </summary>
        private void HandleProcessDocumentMenuItem(IEnumerable<AbstractDocumentListRecord> recordsToProcess)
        {
            // When any selected record is already processed, the user is asked about reprocessing;
            // any answer other than Yes drops the processed records and keeps the rest.
            if (recordsToProcess.Any(rec => rec.Processed) &&
                GuiUtil.ShowYesNoMessageBox(this,
                    string.Format(Res.AbstractDocumentManagerReholdingSelectedDocuments, Environment.NewLine),
                    Res.AbstractDocumentManagerHoldingDocument) != DialogResult.Yes)
            {
                // The filter is deferred, so the Count call below and ProcessIncomingDocuments
                // each enumerate the sequence again.
                recordsToProcess = recordsToProcess.Where(rec => !rec.Processed);
            }

            // For example, with 3 selected records, 1 of them processed and reprocessing declined,
            // count is 2.
            var count = recordsToProcess.Count();

            if (count <= 0)
                return;
            // A single record gets its own message; otherwise the count is formatted into the
            // plural message.
            var text = count == 1 ? Res.AbstractDocumentManagerWillBeMadeForHoldingDocument : string.Format(Res.AbstractDocumentManagerWillBeMadeForHoldingNumberOfDocs, count);
            if (GuiUtil.ShowConfirmationDialog(this, text,
                Res.AbstractDocumentManagerHoldingDocument, Brarovo.GuiCommon.Properties.Resources.ContinueOperationActionCaption) !=
                DialogResult.Yes)
            {
                return;
            }

            ProcessIncomingDocuments(recordsToProcess);
            // RefreshGrid is called without forceRefresh, so the grid only reloads while
            // auto-refresh is checked.
            RefreshGrid();
            AsyncUpdateTabPages();
        }

        /// <summary>
        /// Other tab pages are refreshed only while auto-refresh is on, matching the guard in
        /// RefreshGrid.
        /// </summary>
        private void AsyncUpdateTabPages()
        {
            if (checkEditAutoRefresh.Checked)
            {
                TabManager.INSTANCE.AsyncUpdateTabPages();
            }
        }

        /// <summary>
        /// Обработать операцию по отмене учета для одной или нескольких записей документов.
        /// </summary>
        private void HandleUndoProcessDocumentMenuItem(IEnumerable<AbstractDocumentListRecord> recordsToUnprocess)
        {
            // Если ни один документ не удовлетворяет условиям обработки, прекращаем выполнение операции.
            if (!IsUndoProcessConfirmed(recordsToUnprocess, false))
                return;

            // This point is reached only after IsUndoProcessConfirmed returns true for these
            // records.
            UndoProcessIncomingDocuments(recordsToUnprocess);

            // Обновляем грид с документами.
            RefreshGrid();
            AsyncUpdateTabPages();
        }

        /// <summary>
        /// Обработать одну или несколько документов, выбранных в гриде.
        /// </summary>
        private void HandleDeleteDocumentMenuItem(IEnumerable<AbstractDocumentListRecord> recordsToDelete)
        {
            // The records are passed by ref, so IsDeletionConfirmed can replace the set that is
            // then deleted.
            if (!IsDeletionConfirmed(ref recordsToDelete))
                return;

            // Удаляем выбранные документы.
            DeleteIncomingDocuments(recordsToDelete);

            // Обновляем грид с документами.
            RefreshGrid();
            AsyncUpdateTabPages();
        }

        /// <summary>
        /// Обработать одну или несколько удаленных документов, выбранных в гриде.
        /// </summary>
        private void HandleRestoreMenuItem(IEnumerable<AbstractDocumentListRecord> recordsToRestore)
        {
            var count = recordsToRestore.Count();

            if (count <= 0)
                return;
            var text = count == 1 ? Res.AbstractDocumentManagerWillBeMadeForCancelDeleteDoc : string.Format(Res.AbstractDocumentManagerWillBeMadeForCancelDeleteNumberOfDocs, count);
            if (GuiUtil.ShowConfirmationDialog(this, text,
                Res.AbstractDocumentManagerCancelOfDeletingDocument, Brarovo.GuiCommon.Properties.Resources.ContinueOperationActionCaption) !=
                DialogResult.Yes)
            {
                return;
            }

            // Unlike the process, undo and delete handlers, only this grid is reloaded here and
            // AsyncUpdateTabPages is not called.
            RestoreIncomingDocuments(recordsToRestore);
            RefreshGrid();
        }

        /// <summary>
        /// Условие показа записи в документе
        /// </summary>
        /// <param name="record">Запись</param>
        /// <returns>Показывать ли данную запись</returns>
        protected virtual bool IsRecordVisible(AbstractDocumentListRecord record)
        {
            // Deleted records are hidden unless "show all" is checked; derived classes can add
            // further conditions.
            return checkEditShowAll.Checked || !record.Deleted;
        }

        /// <summary>
        /// Метод-заглушка, всегда возвращает true.
        /// </summary>
        /// <returns></returns>
        protected virtual bool IsCanProcess()
        {
            return true;
        }

        #region GridView events
        private void gridViewIncomingDocControl_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Only the listed number, date and account columns use BrarovoGrid.CompareValues; for
            // every other column Handled stays false and the grid's default sort applies.
            if(e.Column.Equals(columnNumber) ||
                e.Column.Equals(columnDateCreated) ||
                e.Column.Equals(columnDate) ||
                e.Column.Equals(columnDateModified) ||
                e.Column.Equals(columnSurplusAccount) ||
                e.Column.Equals(columnShortageAccount) ||
                e.Column.Equals(columnRevenueAccount))
            {
                e.Result = BrarovoGrid.CompareValues(e.Value1, e.Value2);
                e.Handled = true;
            }
        }

        private void gridViewControl_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            // Rows that are already hidden, already handled, or whose source index lies outside
            // Records are left unchanged.
            if (!e.Visible || e.Handled || e.ListSourceRow < 0 || e.ListSourceRow >= Records.Count)
                return;

            if (IsRecordVisible(Records[e.ListSourceRow]))
                return;

            // в данном случае делаем только невидимой строку.
            e.Visible = false;
            e.Handled = true;
        }

        private void gridViewControl_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Unbound column values come entirely from the virtual hook, which does nothing unless
            // a derived class overrides it.
            OnCustomUnboundColumnDataInDocumentGrid(sender, e);
        }

        /// <summary>
        /// Для того, чтобы не ломать совместимость плагинов, добавлен данный метод-заглушка.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void OnCustomUnboundColumnDataInDocumentGrid(object sender, CustomColumnDataEventArgs e) { }

        private void gridViewControl_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            OnCustomSummaryCalculate(sender, e);
        }
        
        /// <summary>
        /// Для того, чтобы не ломать совместимость плагинов, добавлен данный метод-заглушка.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void OnCustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e) { }
        private void buttonOperations_Click(object sender, EventArgs e)
        {
            // Opens the operations menu just below the button, positioned relative to its parent
            // container.
            popupMenuOperations.PopupUnder(buttonOperations.Parent, buttonOperations);
        }

        private void checkEditAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            // Switching auto-refresh on reloads the grid at once, because refreshes made while it
            // was off returned early.
            if (checkEditAutoRefresh.Checked)
            {
                RefreshGrid();
            }
        }
        #endregion

        #region ICheckForClose
        public bool CheckForClose()
        {
            // Settings are stored under this control's UniqueLayoutName, so each layout keeps its
            // own period and auto-refresh choice.
            var tabSettings = new TabSettingsPersister<TabSettings>(UniqueLayoutName, null);
            var settings = new TabSettings
            {
                DatePeriod = periodControl.DatePeriod ?? Brarovo.Data.DatePeriod.CUSTOM,
                AutoRefresh = checkEditAutoRefresh.Checked
            };
            tabSettings.SaveSettings(settings);
            // The method always returns true, so it never prevents the tab from closing.
            return true;
        }
        #endregion

        private bool IsRecordInCloseOrClosingPeriod(AbstractDocumentListRecord record)
        {
            var documentID = record.DocumentID.GetValueOrFakeDefault(); // GetValueOrFakeDefault для плагинов
            bool isInCloseOrClosingPeriod;
            // The period checks run once per document and are reused until RefreshGrid clears the
            // cache; TryGetValue comes first so Add never meets a duplicate key.
            if (!isInCloseOrClosingPeriodCache.TryGetValue(documentID, out isInCloseOrClosingPeriod))
            {
                // The second check runs only when the document is not in a closed period.
                isInCloseOrClosingPeriod = IsInClosePeriod(record) || IsInClosingPeriod(record);
                isInCloseOrClosingPeriodCache.Add(documentID, isInCloseOrClosingPeriod);
            }
            return isInCloseOrClosingPeriod;
        }

        /// <summary>
        /// Обновить данные в таблице
        /// </summary>
        /// <returns>true, если обновление выполнено успешно</returns>
        public virtual bool RefreshGrid(bool forceRefresh = false)
        {
            // When not forced and auto-refresh is off, nothing is reloaded and true is still
            // returned.
            if (!forceRefresh && !checkEditAutoRefresh.Checked)
                return true;

            // The cache is emptied before reloading so the period status is worked out again from
            // fresh data.
            isInCloseOrClosingPeriodCache.Clear();

            SetDates();

            // The result of LoadData is returned. Its callback skips clearing the selection when
            // loading was cancelled and the tab is set to close after cancellation.
            return LoadData(context =>
            {
                if (context.IsCancellationRequested && context.CloseTabAfterCancellation)
                    return;

                // The selection is cleared through InvokeAction because the grid is a UI control
                // and this callback is not guaranteed to run on the UI thread.
                this.InvokeAction(() =>
                {
                    gridViewControl.ClearSelection();
                });
            });
        }
    }
}
