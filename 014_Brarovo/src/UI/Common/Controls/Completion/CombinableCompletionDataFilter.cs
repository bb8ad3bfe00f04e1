using Brarovo.Framework.Common;

namespace Brarovo.UI.Common.Controls.Completion
{
    /// <summary>
    /// Специальный фильтр для смешивания фильтров разных моделей
    /// </summary>
    class CombinableCompletionDataFilter : CompletionDataFilter
    {
        #region Constructor

        /// <summary>
        /// Создает один фильтр из двух глобальных
        /// </summary>
        /// <param name="innerFilter">внутренний фильтр</param>
        /// <param name="innerDataModel">внутреняя модель</param>
        public CombinableCompletionDataFilter(CompletionDataFilter innerFilter, ICombinableDataModel innerDataModel) : base(innerFilter.GetFilterText, 
            dataItem => !innerDataModel.IsApplicable(dataItem) || innerFilter.IsIncluded(dataItem)) { }

        #endregion
    }
}
