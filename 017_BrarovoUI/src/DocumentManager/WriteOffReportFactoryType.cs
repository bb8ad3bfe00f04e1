namespace Brarovo.UI.DocumentManager
{
    /// <summary>
    /// Тип реализации фабрики для отчётов по перемещениям
    /// </summary>
    public enum WriteOffReportFactoryType
    {
        /// <summary>
        /// Фабрика отчётов для списаний
        /// </summary>
        WRITEOFF,
        /// <summary>
        /// Фабрика отчётов для торг-16
        /// </summary>
        TORG16
    }
}
