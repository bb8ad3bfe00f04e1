/*
 * Switches tab pages, forward or backward depending on the flag.
 */
namespace Brarovo.UI.Common {
  public interface ISwitchableTab {
    void SwitchTabPage(bool isForward);
  }
}
