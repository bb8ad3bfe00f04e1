using System;

namespace Brarovo.UI.Common.Controls.BrarovoGrid
{
    /// <summary>
    /// Данные события фокуса на элементе <see cref="BrarovoGridControl"/>.
    /// </summary>
    public class FocusedDataRecordChangedEventArgs : EventArgs
    {
        /// <summary>
        /// This class is immutable, so handlers see the same values for both records and their row
        /// handles.
        /// </summary>
        private readonly object focusedDataRecord;
        private readonly object prevFocusedDataRecord;
        private readonly int focusedRowHandle;
        private readonly int prevFocusedRowHandle;

        /// <summary>
        /// Конструктор класса.
        /// </summary>
        /// <param name="focusedDataRecord">Текущая выбранная запись.</param>
        /// <param name="focusedRowHandle">Индекс текущей выбранной записи.</param>
        public FocusedDataRecordChangedEventArgs(object focusedDataRecord, int focusedRowHandle)
            : this(focusedDataRecord, null, focusedRowHandle, -1)
        {
        }

        /// <summary>
        /// Конструктор класса.
        /// </summary>
        /// <param name="focusedDataRecord">Текущая выбранная запись.</param>
        /// <param name="prevFocusedDataRecord">Предыдущая выбранная запись.</param>
        /// <param name="focusedRowHandle">Индекс текущей выбранной записи.</param>
        /// <param name="prevFocusedRowHandle">Индекс предыдущей выбранной записи.</param>
        public FocusedDataRecordChangedEventArgs(object focusedDataRecord, object prevFocusedDataRecord, int focusedRowHandle, int prevFocusedRowHandle)
        {
            // Row handles are grid handles and not data source indexes. Group rows and invalid
            // positions have their own handle values.
            this.focusedDataRecord = focusedDataRecord;
            this.prevFocusedDataRecord = prevFocusedDataRecord;
            this.focusedRowHandle = focusedRowHandle;
            this.prevFocusedRowHandle = prevFocusedRowHandle;
        }

        /// <summary>
        /// Текущая выбранная запись.
        /// </summary>
        public object FocusedDataRecord
        {
            get { return focusedDataRecord; }
        }

        /// <summary>
        /// Предыдущая выбранная запись.
        /// </summary>
        public object PrevFocusedDataRecord
        {
            get { return prevFocusedDataRecord; }
        }

        /// <summary>
        /// Индекс текущей выбранной записи.
        /// </summary>
        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
        }

        /// <summary>
        /// Индекс предыдущей выбранной записи.
        /// </summary>
        public int PrevFocusedRowHandle
        {
            get { return prevFocusedRowHandle; }
        }
    }
}
