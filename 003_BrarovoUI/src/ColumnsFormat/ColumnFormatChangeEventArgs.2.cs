using System;

namespace Brarovo.UI.ColumnsFormat
{
    /// <summary>
    /// Handler signature for column format selection; receives the sender and the format change
    /// arguments.
    /// </summary>
    public delegate void ColumnFormatSelectedEventHandler(Object sender, ColumnFormatChangeEventArgs eventArgs);

    /// <summary>
    /// Интерфейс для выбора форматов столбцов
    /// </summary>
    public interface ISupportsSetSumFormat
    {
        /// <summary>
        /// Implementers apply the given sum format string to their sum columns.
        /// </summary>
        void SetSumFormat(string format);
    }
}
