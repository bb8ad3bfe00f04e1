using System.Collections.Generic;

using Brarovo.Data;

namespace Brarovo.UI.Common {
  /// <summary>Интерфейс, позволяющий получить возможность установить фильтры на странице "Журнал событий" и получить текущие фильтры </summary>
  public interface IEventsJournalPagePreset {
    /// <summary>Получить список текущих фильтров</summary>
    Dictionary<string, string> GetCurrentFilters();

    /// <summary>Установить фильтры</summary>
    void SetFilters(IDictionary<string, string> filters);

    /// <summary>Получить значения на странице события</summary>
    UserEventSeverity GetCurrentEventSeverity();

    /// <summary>Получить события на странице с событиями</summary>
    List<string> GetCurrentEventFilter();

    /// <summary>Установить события на странице событий</summary>
    void SetEventSeverity(UserEventSeverity eventSeverity);

    /// <summary>
    /// Counterpart of GetCurrentEventFilter; pairs with SetFilters and SetEventSeverity to restore
    /// a whole page state.
    /// </summary>
    void SetEventFilter(IList<string> events);
  }
}
