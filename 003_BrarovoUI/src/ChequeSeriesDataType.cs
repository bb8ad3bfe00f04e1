using Brarovo.Data;

namespace Brarovo.UI
{
    /// <summary>
    /// Тип данных ресурсов серии чеков.
    /// </summary>
    internal class ChequeSeriesDataType
    {
        /// <summary>
        /// Тип данных ресурсов серии чеков.
        /// </summary>
        /// <param name="column">Колонка.</param>
        public ChequeSeriesDataType(ReportColumn column)
        {
        	Column = column;
        }

		/// <summary>
		/// Колонка.
		/// </summary>
		public ReportColumn Column { get; private set; }
		
        /// <summary>
        /// Имя колонки.
        /// </summary>
        /// <returns>Имя.</returns>
        public override string ToString()
        {
            // The column name is what the list shows, since editors display items through
            // ToString.
            return this.Column.Name;
        }
    }
}
