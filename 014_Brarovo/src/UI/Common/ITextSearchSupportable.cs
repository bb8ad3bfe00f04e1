namespace Brarovo.UI.Common
{
  /// <summary>
  /// Lets a row be matched against search text.
  /// </summary>
  public interface ITextSearchSupportable
  {
    /// <summary>
    /// Проверка данных мелкого контейнера на наличие подстроки.
    /// </summary>
    bool RowContainsText(string text);
  }
}
