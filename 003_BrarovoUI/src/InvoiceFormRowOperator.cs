/*
 * Reorders invoice lines in a DevExpress GridView by rewriting the Num of the bound InvoiceRecord
 * objects; the records keep their places in the list. UpRows and DownRows reject a selection at
 * the edge. OperateRowsInternal then splits the sorted selection into runs of adjacent row handles
 * and hands each run to MoveRowsUp or MoveRowsDown, which swap numbers with the neighbouring row.
 * Afterwards the view is refreshed and re-sorted, and focus and selection are restored by record
 * reference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Data;

namespace Brarovo.UI
{
    /// <summary>
    /// Класс для работы со сдвигом строк
    /// </summary>
    public class InvoiceFormRowOperator
    {
        private readonly GridView gridView;
        private readonly BindingList<InvoiceRecord> records;
        public InvoiceFormRowOperator(GridView gridView, BindingList<InvoiceRecord> records)
        {
            this.gridView = gridView;
            this.records = records;
        }
        /// <summary>
        /// Поднять строки выше
        /// </summary>
        public void UpRows()
        {
            // The selection holds row handles, and handle 0 is the top row, which has no neighbour
            // above to swap with.
            var selectedIndexes = new List<int>(gridView.GetSelectedRows());
            if (selectedIndexes.Contains(0))
                return;
            OperateRowsInternal(selectedIndexes, EnumMoveRowsDirection.Up);
        }

        /// <summary>
        /// Опустить строки ниже
        /// </summary>
        public void DownRows()
        {
            var selectedIndexes = new List<int>(gridView.GetSelectedRows());
            // The row at handle RowCount - 2 is treated as the lowest row that can move down, so a
            // selection that includes it is ignored as a whole.
            if (selectedIndexes.Contains(gridView.RowCount - 2))
                return;
            OperateRowsInternal(selectedIndexes, EnumMoveRowsDirection.Down);
        }
        /// <summary>
        /// Функция перемещения строк выше или ниже, в зависимости от заданного параметра
        /// </summary>
        /// <param name="selectedIndexes">Выбранные строки</param>
        /// <param name="moveRowsDirection"> Вверх или вниз</param>
        public void OperateRowsInternal(List<int> selectedIndexes, EnumMoveRowsDirection moveRowsDirection)
        {
            // The grid stays frozen until EndUpdate, so every exit must reach it, including the
            // early return when nothing is focused.
            gridView.BeginUpdate();
            var focusedRecord = gridView.GetFocusedRow() as InvoiceRecord;
            if (focusedRecord == null)
            {
                gridView.EndUpdate();
                return;
            }
            var selectedRows = new List<InvoiceRecord>();
            
            //Модификация нумерации будет производиться стандартными средствами

            //Наполняем ссылками на выбранные элементы
            foreach (var row in selectedIndexes)
            {
                // Records are kept by reference because after re-sorting the same handles point to
                // other records.
                selectedRows.Add(records[gridView.GetDataSourceRowIndex(row)]);
            }
            //Сортируем для работы в случае рандомного выбора строк
            selectedIndexes.Sort();
            //Работаем только с последовательными индексами (выбранными)
            int lastIndex = -2;
            List<int> moveRows = new List<int>();
            foreach (var selectedIndex in selectedIndexes)
            {
                // A gap in the sorted handles closes the current run. For example, selection 1, 2,
                // 5 moves run [1, 2] and then run [5] separately.
                if (moveRows.Count != 0 && selectedIndex != lastIndex + 1)
                {
                    if (moveRowsDirection == EnumMoveRowsDirection.Down)
                        MoveRowsDown(moveRows);
                    else if (moveRowsDirection == EnumMoveRowsDirection.Up)
                        MoveRowsUp(moveRows);
                    moveRows.Clear();
                }
                moveRows.Add(selectedIndex);
                lastIndex = selectedIndex;
            }
            // The loop only flushes a run when it meets a gap, so the last run is moved here.
            if (moveRows.Count != 0 && moveRowsDirection == EnumMoveRowsDirection.Down)
                MoveRowsDown(moveRows);
            else if (moveRows.Count != 0 && moveRowsDirection == EnumMoveRowsDirection.Up)
                MoveRowsUp(moveRows);

            gridView.RefreshData();
            //Сброс сортировки
            gridView.BeginSort();
            gridView.EndSort();
            //Перемещаем фокус
            gridView.ClearSelection();
            // IndexOf gives the record's list position, and GetRowHandle turns it into the handle
            // it has in the new order.
            gridView.FocusedRowHandle = gridView.GetRowHandle(records.IndexOf(focusedRecord));
            //Обновляем список выбранного
            foreach (var row in selectedRows)
            {
                gridView.SelectRow(gridView.GetRowHandle(records.IndexOf(row)));
            }
            gridView.EndUpdate();
        }
        /// <summary>
        /// Перемещение строк вверх выбранных строк
        /// </summary>
        /// <param name="moveRowsIndexes">Строки для перемещения</param>
        private void MoveRowsUp(List<int> moveRowsIndexes)
        {
            moveRowsIndexes.Sort();
            // The run must not start at handle 0, because the row above it is read here; UpRows
            // checks this, but direct callers of OperateRowsInternal must ensure it themselves.
            var startIndex = moveRowsIndexes[0] - 1;
            var startRecord = records[gridView.GetDataSourceRowIndex(startIndex)];
            var countRecords = moveRowsIndexes.Count;
            // Example: a run numbered 3, 4, 5 with Num 2 above it. The upper neighbour takes 5 and
            // the run becomes 2, 3, 4, so the neighbour ends up below the block. This relies on
            // Num being consecutive along the run.
            startRecord.Num = records[gridView.GetDataSourceRowIndex(moveRowsIndexes[countRecords - 1])].Num;
            foreach (var record in moveRowsIndexes)
            {
                var element = records[gridView.GetDataSourceRowIndex(record)];
                element.Num--;
            }
        }
        /// <summary>
        /// Перемещение строк вниз выбранных строк
        /// </summary>
        /// <param name="moveRowsIndexes">Строки для перемещения</param>
        private void MoveRowsDown(List<int> moveRowsIndexes)
        {
            moveRowsIndexes.Sort();
            var endIndex = moveRowsIndexes[moveRowsIndexes.Count - 1] + 1;
            var endRecord = records[gridView.GetDataSourceRowIndex(endIndex)];            
            // Mirror of MoveRowsUp: for a run numbered 3, 4, 5 with Num 6 below it, the lower
            // neighbour takes 3 and the run becomes 4, 5, 6.
            endRecord.Num = records[gridView.GetDataSourceRowIndex(moveRowsIndexes[0])].Num;
            foreach (var record in moveRowsIndexes)
            {
                var element = records[gridView.GetDataSourceRowIndex(record)];
                element.Num++;
            }            
        }
    }   
}
