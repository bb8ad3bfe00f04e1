namespace Brarovo.Common.BudgetFlow
{
    /// <summary>
    /// Типы отображения колонок в бюджете
    /// </summary>
    public enum EBudgetColumnType
    {
        /// <summary>
        /// Ничего
        /// </summary>
        None,
        /// <summary>
        /// План
        /// </summary>
        Plan,
        /// <summary>
        /// План %
        /// </summary>
        PercentPlan,
        /// <summary>
        /// Факт
        /// </summary>
        Fact,
        /// <summary>
        /// Факт %
        /// </summary>
        PercentFact,
        /// <summary>
        /// Факт прошлого года
        /// </summary>
        FactLastYear,
    }
    /// <summary>
    /// Тип выделенных ячеек
    /// </summary>
    /// <remarks>
    /// Вместо флагов используется последовательность, так как флаги не являются равными, а например
    /// выделенные значения строки и выделенные значения колонки равны значению ячейке.
    /// </remarks>
    public enum BudgetTotalType
    {
        /// <summary>
        /// Выделения нет
        /// </summary>
        None,
        /// <summary>
        /// Ячейка выделена
        /// </summary>
        Cell,
        /// <summary>
        /// Строка выделена
        /// </summary>
        RowTotal,
        /// <summary>
        /// Колонка выделена
        /// </summary>
        ColumnTotal,
        /// <summary>
        /// Колонка выделена, строка в фокусе
        /// </summary>
        ColumnCells,
        /// <summary>
        /// Колонка видна через строки, строка выделена
        /// </summary>
        ColumnRowTotalCells,
        /// <summary>
        /// Строка выделена, колонка в фокусе
        /// </summary>
        RowCells,
        /// <summary>
        /// Строка видна через колонки, колонка выделена
        /// </summary>
        RowColumnTotalCells,
        /// <summary>
        /// Отображается итого по плану
        /// </summary>
        GrandTotal,
        /// <summary>Total over the columns of an innermost row (a leaf of the row hierarchy).</summary>
        ColumnGrandTotal,
        /// <summary>Total over the columns of a row group.</summary>
        ColumnIntermediateTotal,
        /// <summary>Total over the rows of an innermost column.</summary>
        RowGrandTotal,
        /// <summary>Total over the rows of a column group.</summary>
        RowIntermediateTotal,
        /// <summary>A cell under a column group.</summary>
        IntermediateTotal,
        /// <summary>A cell of an innermost column under a row group.</summary>
        FinalTotal,
        /// <summary>A cell of an innermost column and an innermost row.</summary>
        FinalFinalTotal
    }
}
