/*
 * Shows the pay-in transactions of a closed-session document in a banded grid and lets the user
 * reassign their account, counteragent, conception and cash-flow category. LoadData keeps only
 * PAY_IN transactions in listOriginalPayments. UpdateData then rebuilds listPayments, which is the
 * grid's data source: rows the user has changed are kept, and the missing originals are added
 * back. SaveData writes only changed rows back to the document, and SetUnchanged resets them after
 * a save. The constructor attaches completion models and grid events, and most handlers pass the
 * grid and a column name to helpers inherited from AcceptPage.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.src.Controls.Completion;

namespace Brarovo.UI
{
    /// <summary>
    /// Страница принятия внесений.
    /// </summary>
    public partial class AcceptPayIn : AcceptPage
    {
        /// <summary>
        /// Designer Name values, not field names, of the six second-band columns; they are handed
        /// to the inherited RowCellStyle helper for every cell.
        /// </summary>
        private static readonly string[] WritableColumns = { "columnAddAccount", "columnAddAgent", "columnOK", "columnEditableComment", "columnConception", "columnCashFlowCategory" };

        /// <summary>
        /// Оригинальные внесения.
        /// </summary>
        private List<PayInOutHelper> listOriginalPayments = new List<PayInOutHelper>();


        /// <summary>
        /// Внесения.
        /// </summary>
        private List<PayInOutHelper> listPayments = new List<PayInOutHelper>();

        /// <summary>
        /// Создает и инициализирует страницу внесений.
        /// </summary>
        /// <param name="session">Сессия.</param>
        public AcceptPayIn(CafeSessionProperties session)
            : base(session)
        {
            CreateControl();
            
            InitializeComponent();

            // In the designer, setup stops here, before any completion model is created or any
            // event is attached.
            if (DesignMode)
            {
                return;
            }

            var accountsModel = BrarovoCompletionModels.INSTANCE.CreateAccountWithoutStores();
            // Offers only accounts whose CustomTransactionsAllowed is true; a null account gives
            // false and is filtered out.
            accountsModel.AddSoftFilter(string.Empty, account => account?.CustomTransactionsAllowed ?? false);
            completionAccount.DataModel = accountsModel;
            completionAccount.Closed += completion_Closed;

            var agentsModel = BrarovoCompletionModels.INSTANCE.CreateAnyCounteragent(false, null);
            completionAgent.DataModel = agentsModel;
            completionAgent.KeyDown += completionAgent_KeyDown;
            completionAgent.Closed += completion_Closed;

            // The explicit cast exposes InitCustomString; if the factory returned another model
            // type, this would throw InvalidCastException.
            var conceptionModel = (EntityCompletionDataModel<Conception>)BrarovoCompletionModels.INSTANCE.CreateAllConceptions(true, null);
            conceptionModel.InitCustomString(string.Empty);
            completionConception.DataModel = conceptionModel;
            completionConception.KeyDown += сompletionConception_KeyDown;
            completionConception.Closed += completion_Closed;

            var cashFlowCategoryModel = BrarovoCompletionModels.INSTANCE.CreateCashFlowCategories();
            cashFlowCategoryModel.InitCustomString(string.Empty);
            completionCashFlowCategory.DataModel = cashFlowCategoryModel;
            completionCashFlowCategory.KeyDown += сompletionCashFlowCategory_KeyDown;
            completionCashFlowCategory.Closed += completion_Closed;

            gridPayIn.DataSource = listPayments;
            gridViewPayIn.OptionsCustomization.AllowColumnMoving = false;
            gridViewPayIn.CustomColumnSort += gridViewPayIn_CustomColumnSort;
            gridViewPayIn.RowCellStyle += gridViewPayIn_RowCellStyle;
            gridViewPayIn.KeyDown += gridViewPayIn_KeyDown;

            // On a layout callback the grid re-lays out the pay-in view.
            gridPayIn.LayoutCallBack = new DefaultLayoutCallback(() => { gridViewPayIn.LayoutChanged(); });

            //сброс сортировки
            gridViewPayIn.SortInfo.ClearSorting();

            // Groups by OriginalPayAccount. The Time column then sorts descending, but
            // CustomColumnSort leaves Time ties at 0 and breaks them by CreationDate, so rows
            // actually end up ordered newest CreationDate first.
            Group(true);
            gridViewPayIn.Columns["Time"].SortOrder = ColumnSortOrder.Descending;
            gridPayIn.UpdateSettings();

            // Counts the leading ReadOnly columns in Columns order. In the designer order, Time,
            // Cashier, Auth, Type, Comment, Sum and Agent are ReadOnly and columnOK is not, so the
            // loop adds 7 to the inherited value and stops.
            foreach (GridColumn column in gridViewPayIn.Columns)
            {
                if (!column.OptionsColumn.ReadOnly)
                {
                    break;
                }
                FirstEditableColumnIndex++;
            }

            gridViewPayIn.BestFitColumns();
            gridPayIn.SetDefaultCurrencyCaption(columnSum);
        }

        private void gridViewPayIn_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            RowCellStyle(gridViewPayIn, WritableColumns, e);
        }

        /// <summary>
        /// Shared by all four completion editors. Only a modified editor posts its value to the row
        /// and moves focus on; closing without a change leaves focus where it is.
        /// </summary>
        private void completion_Closed(object sender, ClosedEventArgs e)
        {
            if (gridViewPayIn.ActiveEditor != null && gridViewPayIn.ActiveEditor.IsModified)
            {
                gridViewPayIn.PostEditor();
                FocusNextElement(gridViewPayIn, true);
            }
        }

        private void gridViewPayIn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Key handling is skipped when no row is focused.
            if (gridViewPayIn.FocusedRowHandle == GridControl.InvalidRowHandle)
            {
                return;
            }

            var focusedColumn = gridViewPayIn.FocusedColumn.Name;

            if (e.KeyCode == System.Windows.Forms.Keys.Space)
            {
                // Space hands the focused row and column to the inherited UpdateRowStatus.
                UpdateRowStatus(gridViewPayIn, gridViewPayIn.FocusedRowHandle, gridViewPayIn.FocusedColumn);
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                // Delete clears the agent, conception or cash-flow category of the focused row,
                // depending on the column; in other columns it does nothing here.
                if (focusedColumn == "columnAddAgent")
                {
                    RemoveFocusedAgent(gridViewPayIn);
                }
                else if (focusedColumn == "columnConception")
                {
                    RemoveFocusedConception(gridViewPayIn);
                }
                else if (focusedColumn == "columnCashFlowCategory")
                {
                    RemoveFocusedCashFlowCategory(gridViewPayIn);
                }
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                var item = (PayInOutHelper)gridViewPayIn.GetRow(gridViewPayIn.FocusedRowHandle);
                // Return in the agent column skips ahead when the row's account takes no
                // counteragent type (NONE), and e.Handled stops the grid's own Enter handling.
                if (focusedColumn == "columnAddAgent" 
                    && item != null && item.PayAccount.CounteragentType == CounteragentType.NONE)
                {
                    FocusNextElement(gridViewPayIn, true);
                    e.Handled = true;
                }
                //При выборе счета переход на следующую ячейку
                else if (focusedColumn == "columnAddAccount" && gridViewPayIn.ActiveEditor != null)
                {
                    FocusNextElement(gridViewPayIn, true);
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Delete inside the open conception editor gives the same removal as Delete on the grid
        /// cell.
        /// </summary>
        private void сompletionConception_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode != System.Windows.Forms.Keys.Delete || gridViewPayIn.FocusedRowHandle == GridControl.InvalidRowHandle)
            {
                return;
            }

            RemoveFocusedConception(gridViewPayIn);
        }

        /// <summary>
        /// Delete inside the open cash-flow category editor gives the same removal as Delete on the
        /// grid cell.
        /// </summary>
        private void сompletionCashFlowCategory_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode != System.Windows.Forms.Keys.Delete || gridViewPayIn.FocusedRowHandle == GridControl.InvalidRowHandle)
            {
                return;
            }

            RemoveFocusedCashFlowCategory(gridViewPayIn);
        }

        /// <summary>
        /// Удаляем выделенного контрагента из окошка.
        /// </summary>
        private void completionAgent_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode != System.Windows.Forms.Keys.Delete || gridViewPayIn.FocusedRowHandle == GridControl.InvalidRowHandle)
            {
                return;
            }

            RemoveFocusedAgent(gridViewPayIn);
        }

        private void gridViewPayIn_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // columnOK has no FieldName in the designer; clicks on it and its drawing go through
            // the inherited OnMouseDown and OnDrawCell.
            OnMouseDown(gridViewPayIn, e, "columnOK");
        }

        private void gridViewPayIn_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            OnDrawCell(gridViewPayIn, e, "columnOK");
        }

        /// <summary>
        /// Пользователь начал редактировать ячейку в колонке "Добавить контрагента".
        /// </summary>
        private void gridViewPayIn_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Only the agent column is checked; the inherited CheckCancelEdit decides whether to
            // set e.Cancel.
            if (gridViewPayIn.FocusedColumn != columnAddAgent || gridViewPayIn.FocusedRowHandle == GridControl.InvalidRowHandle)
            {
                return;
            }

            CheckCancelEdit(gridViewPayIn, e);
        }

        /// <summary>
        /// Пользователь завершил редактирование ячейки в колонке счета.
        /// </summary>
        private void gridViewPayIn_HiddenEditor(object sender, EventArgs e)
        {
            // Runs each time the account editor closes, changed or not, and calls
            // RemoveSelectedAgent for the focused row.
            if (gridViewPayIn.FocusedColumn != columnAddAccount || gridViewPayIn.FocusedRowHandle == GridControl.InvalidRowHandle)
            {
                return;
            }

            RemoveSelectedAgent(gridViewPayIn);
        }

        private void gridViewPayIn_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Marked handled up front. Only the default branch for a grouped column clears it
            // again, so the grid orders that column itself.
            e.Handled = true;

            // List source row indexes point straight into listPayments because that list is the
            // DataSource.
            PayInOutHelper item1 = listPayments[e.ListSourceRowIndex1];
            PayInOutHelper item2 = listPayments[e.ListSourceRowIndex2];

            switch (e.Column.Name)
            {
                case "columnAddAccount":
                    e.Result = Comparer.Default.Compare(item1.PayAccount, item2.PayAccount);
                    break;
                case "columnGroupAccount":
                    e.Result = Comparer.Default.Compare(item1.OriginalPayAccount, item2.OriginalPayAccount);
                    break;
                case "columnAddAgent":
                    e.Result = Comparer.Default.Compare(item1.PayAgent, item2.PayAgent);
                    break;
                case "columnConception":
                    e.Result = Comparer.Default.Compare(item1.Conception, item2.Conception);
                    break;
                case "columnCashFlowCategory":
                    e.Result = Comparer.Default.Compare(item1.CashFlowCategory, item2.CashFlowCategory);
                    break;
                // Time adds nothing, so Result stays 0 and the CreationDate tie-break below
                // decides the order.
                case "columnTime":
                    break;
                default:
                    if (e.Column.GroupIndex >= 0)
                    {
                        e.Handled = false;
                        return;
                    }
                    // Values that are not IComparable become null before comparing.
                    e.Result = Comparer.Default.Compare(e.Value1 as IComparable, e.Value2 as IComparable);
                    break;
            }

            // Non-grouped ties fall back to CreationDate. For example, two rows with the same
            // PayAgent sort by their creation dates, earlier first when ascending.
            if (e.Result == 0 && e.Column.GroupIndex < 0)
            {
                e.Result = DateTime.Compare(item1.CreationDate, item2.CreationDate);
            }
        }

        /// <summary>
        /// Загружает данные о документе.
        /// </summary>
        /// <param name="document">Документ.</param>
        /// <param name="trans">Транзакции документа.</param>
        /// <param name="hideAccepted">Скрывать ли акцептованные транзакции.</param>
        public void LoadData(ClosedSessionDocument document, ICollection<ClosedSessionTransactionInfo> trans,
            bool hideAccepted)
        {
            // Both lists are cleared, so unlike UpdateData, reloading drops changed rows that were
            // not saved.
            listPayments.Clear();
            listOriginalPayments.Clear();
            foreach (ClosedSessionTransactionInfo transactionInfo in trans)
            {
                // Only PAY_IN transactions are wrapped; other groups are ignored.
                if (transactionInfo.Group == ClosedSessionTransactionGroup.PAY_IN)
                {
                    listOriginalPayments.Add(new PayInOutHelper(transactionInfo, document));
                }
            }
            UpdateData(hideAccepted);
        }

        /// <summary>
        /// Обновляет данные на основе исходных данных.
        /// </summary>
        /// <param name="hideAccepted">
        /// Скрывать ли акцептованные транзакции.
        /// </param>
        public void UpdateData(bool hideAccepted)
        {
            // Удаляем из таблицы все записи, которые не менялись
            for (int i = 0; i < listPayments.Count; i++)
            {
                // Unchanged rows are removed, and i-- steps back after RemoveAt so the element
                // that moves into slot i is not skipped.
                if (!listPayments[i].Changed)
                {
                    listPayments.RemoveAt(i);
                    i--;
                }
            }

            // Добавляем в таблицу записи из оригинального документа, которых нет в таблице
            foreach (PayInOutHelper helper in listOriginalPayments)
            {
                // A changed row that was kept already stands for its Info, so the original is not
                // added a second time.
                PayInOutHelper hlp = listPayments.Find (findHelper => findHelper.Info == helper.Info);

                if (hlp == null)
                {
                    // Записей нет в таблице
                    if (!hideAccepted || helper.SessionStatus != ClosedSessionStatus.ACTIVE)
                    {
                        listPayments.Add(helper);
                    }
                }
            }

            // Grouping is on, so the groups are expanded again after the refresh.
            gridViewPayIn.RefreshData();
            gridViewPayIn.ExpandAllGroups();
        }



        /// <summary>
        /// Сохраняет изменения в документе.
        /// </summary>
        /// <param name="document">Документ.</param>
        public void SaveData(ClosedSessionDocument document)
        {
            foreach (PayInOutHelper helper in listPayments)
            {
                // Unchanged rows are not written; hidden originals are never in listPayments, so
                // they are never written.
                if (helper.Changed)
                {
                    helper.UnloadToDocument(document);
                }
            }
        }

        /// <summary>
        /// Убирает у всех транзакций пометку Changed
        /// </summary>
        public void SetUnchanged()
        {
            foreach (PayInOutHelper helper in listPayments)
            {
                helper.Changed = false;
                // Copying PayAccount into the grouping field moves a reassigned row into its new
                // account group on the next refresh.
                helper.OriginalPayAccount = helper.PayAccount;
            }
        }

        /// <summary>
        /// true groups the view by the OriginalPayAccount column and expands every group; false
        /// sets GroupCount to 0 to remove the grouping.
        /// </summary>
        public void Group(bool group)
        {
            if (group)
            {
                gridViewPayIn.GroupCount = 1;
                gridViewPayIn.Columns["OriginalPayAccount"].GroupIndex = 0;
                gridViewPayIn.ExpandAllGroups();
            }
            else
            {
                gridViewPayIn.GroupCount = 0;
            }
        }

        private void completionAccount_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // The designer sets AllowNullInput to False, so clearing the account is always
            // cancelled and the previous value stays.
            if (e.NewValue == null && completionAccount.AllowNullInput == DefaultBoolean.False)
            {
                e.Cancel = true;
                return;
            }
        }
    }
}
