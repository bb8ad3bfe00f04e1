using System.Collections;
using System.Collections.Generic;

namespace Brarovo.UI.Common.Controls.BrarovoGrid
{
    /// <summary>
    /// Состояние грида таблицы.
    /// </summary>
    internal sealed class GridViewState
    {
        /// <summary>
        /// Handles of group rows that were expanded, kept so they can be expanded again after a
        /// refresh.
        /// </summary>
        private readonly List<int> expandedGroupedRowsHandles = new List<int>();

        /// <summary>
        /// This is null until SetDataSource is called. Once set, it holds each record once,
        /// compared by Equals and GetHashCode.
        /// </summary>
        private HashSet<object> dataSource;

        /// <summary>
        /// Индекс "физической" строки, которая была выбрана.
        /// </summary>
        public int SelectedRowHandle { get; set; }

        /// <summary>
        /// Индекс первой видимой строки
        /// </summary>
        public int TopRowVisibleIndex { get; set; }

        /// <summary>
        /// Состояние горизонтальной полосы прокрутки
        /// </summary>
        public int HScrollPosition { get; set; }

        /// <summary>
        /// Индекс выбранной ячейки
        /// </summary>
        public int SelectedColumnIndex { get; set; }

        /// <summary>
        /// Выбранный объект записи источника данных
        /// </summary>
        public object CurrentObject { get; set; }

        /// <summary>
        /// Предыдущий объект записи источника данных
        /// </summary>
        public object PrevObject { get; set; }

        /// <summary>
        /// Следующий объект записи источника данных
        /// </summary>
        public object NextObject { get; set; }

        /// <summary>
        /// Индексы развернутых групповых строк
        /// </summary>
        public List<int> ExpandedGroupedRowsHandles
        {
            get { return expandedGroupedRowsHandles; }
        }

        /// <summary>
        /// Исходные данные грида.
        /// </summary>
        public HashSet<object> DataSource
        {
            get { return dataSource; }
        }

        /// <summary>
        /// Метод, сохраняющий исходные данные грида.
        /// </summary>
        /// <param name="source"></param>
        public void SetDataSource(IEnumerable source)
        {
            // A null source gives an empty set, not null, and repeated records are stored only
            // once.
            dataSource = new HashSet<object>();
            if (source != null)
            {
                foreach (var v in source)
                {
                    dataSource.Add(v);
                }
            }
        }
    }
}
