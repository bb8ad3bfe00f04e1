/*
 * Lets a row say whether a given value counts as an error.
 */
namespace Brarovo.UI.Common.Controls.EditorRow
{
  public interface IRowWithError
  {
    bool HasError(object value);
  }
}
