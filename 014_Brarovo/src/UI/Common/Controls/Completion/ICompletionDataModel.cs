using System;

using System.Collections;

using System.Collections.Generic;

using Control = System.Windows.Forms.Control;

using DispatcherException = System.InvalidOperationException;

using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Imaging;
using Brarovo.Framework.Services.JSInterop.Helpers;
using Brarovo.Framework.UI.Common;
using Brarovo.Framework.Windows.MessageLoops;
using Brarovo.Front.Common.Data.Meta;
using Brarovo.Framework.UI;
using Brarovo.UI.Common.LiteWindow;
using Font=System.Drawing.Font;
using System.Drawing;
using Brarovo.Front.Common.JS.Invoker;

namespace Brarovo.UI.Common.Controls.Completion
{
  /// <summary>
  /// Type of a completion value.
  /// </summary>
  public enum CompletionValueType
  {
    NONE,
    DECIMAL,
    STRING,
    INT,
    DATE,
    DATETIME
  }

  /// <summary>
  /// Receives the old and new value.
  /// </summary>
  public delegate void ValueChanged (object oldValue, object newValue);

  /// <summary>
  /// Data model of a completion lookup. Dispose it when done to release its resources.
  /// </summary>
  public interface ICompletionDataModel : IDisposable
  {
    /// <summary>
    /// Отображаемые данные
    /// </summary>
    IList Data { get; } // only read

    /// <summary>
    /// Converts items to display text.
    /// </summary>
    Brarovo.Framework.Common.ToStringHandler StringHandler { get; set; }

    /// <summary>
    /// Набор жестких фильтров.
    /// По жестким фильтрам автоматически запрашиваются данные при изменении их значений.
    /// Следует заметить, что при обновлении информации сбрасываются и мягкие фильтры
    /// (обновление реализуется как при каждом изменении значения фильтра).
    /// </summary>
    List<CompletionDataFilter> HardFilters { get; }

    /// <summary>
    /// Набор мягких фильтров.
    /// По мягким фильтрам автоматически запрашиваются данные данные при изменении их значений.
    /// </summary>
    List<CompletionDataFilter> SoftFilters { get; }

    /// <summary>
    /// Набор колонок, которые необходимо вывести для модели
    /// </summary>
    List<CompletionColumn> Columns { get; }

    /// <summary>
    /// Фабрика для обработки ctrl+f4 в одной из модельке. В данном случае обрабатываем редактирование элемента
    /// </summary>
    IEntityEditFactoryNoGen EditorFactory { get; set; }

    /// <summary>
    /// Adds a filter applied to the loaded data without a new request.
    /// </summary>
    void AddSoftFilter (CompletionDataFilter.FilterFunction filter);
    /// <summary>
    /// Adds a filter that changes what data is requested; refreshing also resets soft filters.
    /// </summary>
    void AddHardFilter(CompletionDataFilter.FilterFunction filter);

    /// <summary>
    /// Checks whether the value is among the model's data.
    /// </summary>
    bool Contains(object value);

    /// <summary>
    /// Событие, извещающее об изменении данных.
    /// Автовызов произодится в рабочем потоке.
    /// Пользователю данного события необходимо для работы с ним зайти в цикл сообщений UI.
    /// </summary>
    event ModelDataChanged OnDataChanged;
  }

  /// <summary>
  /// Raised on a worker thread; handlers must switch to the UI thread before touching controls.
  /// </summary>
  public delegate void ModelDataChanged ();

  /// <summary>
  /// Интерфейс, который выделяет модели, которые могут отсортировать свои данные
  /// </summary>
  public interface ISortable
  {
    /// <summary>
    /// Call before SortData to see whether sorting applies.
    /// </summary>
    bool CanSort ();
    void SortData ();
  }

  /// <summary>
  /// Returns a negative, zero or positive value, like Comparison&lt;T&gt;.
  /// </summary>
  public delegate int ComparerDelegate<T>(T x, T y);

  /// <summary>
  /// Варианты сортировок
  /// </summary>
  public enum CompletionSortOrder
  {
    /// <summary>
    /// Нет сортировки
    /// </summary>
    NONE,
    /// <summary>
    /// по возрастанию
    /// </summary>
    ASC,
    /// <summary>
    /// по убыванию
    /// </summary>
    DESC
  }

  /// <summary>
  /// Popup of a completion control; QueryCloseUp can cancel closing it.
  /// </summary>
  public interface IBrarovoCompletion
  {
    /// <summary>
    /// На закрытие окна с данными модели дан запрос.
    /// </summary>
    event System.ComponentModel.CancelEventHandler QueryCloseUp;

    /// <summary>
    /// окно данных открыто
    /// </summary>
    bool IsPopupOpen { get; }

    /// <summary>
    /// показать окно с данными модели
    /// </summary>
    void ShowPopup ();
  }

  /// <summary>
  /// Optional model capability; when implemented it fixes the width of the first column.
  /// </summary>
  public interface ICompletionDataModelWithConfigurableFirstColumnWidth
  {
    /// <summary>
    /// ширина первой колонки
    /// </summary>
    int FirstColumnWidth { get; }
  }

  /// <summary>
  /// When implemented it gives the width of the whole popup.
  /// </summary>
  public interface ICompletionDataModelWithConfigurablePopupWidth
  {
    /// <summary>
    /// ширина всей выпадающей части
    /// </summary>
    int PopupWidth { get; }
  }

  /// <summary>
  /// When implemented it sets whether column headers are shown.
  /// </summary>
  public interface ICompletionDataModelWithConfigurableHeaderVisibility
  {
    bool ShowHeader { get; }
  }
}
