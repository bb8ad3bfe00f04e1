/*
 * One check that answers whether a menu item is visible.
 */
namespace Brarovo.UI.Common {
  public interface IMenuItemVisibleCondition {
    bool IsVisible();
  }
}
