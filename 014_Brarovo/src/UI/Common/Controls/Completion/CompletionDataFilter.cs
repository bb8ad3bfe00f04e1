using System;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Common.Controls.Completion
{
    /// <summary>
    /// Фильтр по модели данных
    /// </summary>
    public class CompletionDataFilter
    {
        public delegate bool FilterFunction(object data);
        private readonly ToStringHandler filterText;        
        private readonly FilterFunction filterFunction;

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="filterText">Текст для отображения в фильтре. Может быть равно null</param>
        /// <param name="filterFunction">Фильтр данных</param>
        public CompletionDataFilter(ToStringHandler filterText, FilterFunction filterFunction)
        {
            // A NullReferenceException is thrown, not an ArgumentNullException. filterText is not
            // checked, so only call GetFilterText when a text handler was given.
            if (filterFunction == null)
                throw new NullReferenceException("filterFunction == null");
            this.filterText = filterText;
            this.filterFunction = filterFunction;
        }

        /// <summary>
        /// Проверка удовлетворения данных фильтру.
        /// </summary>
        /// <param name="obj">Данные для проверки</param>
        /// <returns>true если данные удовлетворяют фильтру.</returns>
        public bool IsIncluded(object obj)
        {
            // The delegate's answer is returned unchanged. Exceptions from it reach the caller.
            return filterFunction(obj); 
        }

        /// <summary>
        /// Получить текст фильтра.
        /// </summary>
        /// <param name="data">Данные</param>
        /// <returns>Текст фильтра.</returns>
        public string GetFilterText(object data)
        {
            return filterText(data);
        }
    }
}
