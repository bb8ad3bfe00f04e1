namespace Brarovo.UI.Common
{
  /// <summary>
  /// Direction for SearchDataDelegate.
  /// </summary>
  public enum BrarovoDataSearchDirection
  {
    Forward,
    Backward
  }

  /// <summary>
  /// ByName searches names only; AllFields searches every field.
  /// </summary>
  public enum BrarovoDataSearchType
  {
    ByName,
    AllFields
  }

  /// <summary>
  /// Whether data is shown as a tree or as a grid; the search callback receives it.
  /// </summary>
  public enum BrarovoDataViewState
  {
    TreeList,
    GridView
  }

  /// <summary>Делегат, вызываемый при выполнении поиска</summary>
  /// <param name="searchString">Строка поиска</param>
  /// <param name="searchType">Способ поиска</param>
  /// <param name="dataViewState">Вид представления данных (таблица/дерево)</param>
  /// <param name="direction">Направление поиска</param>
  /// <returns>Результат выполнения поиска</returns>
  public delegate bool SearchDataDelegate (string searchString,
                                           BrarovoDataSearchType searchType,
                                           BrarovoDataViewState dataViewState,
                                           BrarovoDataSearchDirection direction); 

  /// <summary>
  /// Search client driven by a search control; the result tells whether a record was found.
  /// </summary>
  public interface IBrarovoSearchControlClient
  {
    /// <summary>
    /// searchFromStart starts the search at the beginning instead of the current record.
    /// </summary>
    bool FindNextRecord(string textToSearch, bool searchFromStart);
    bool FindPrevRecord(string textToSearch);
  }
}
