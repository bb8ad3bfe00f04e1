/*
 * Three progress bar modes: none, marquee or percents.
 */
namespace Brarovo.UI.Common {
  public enum ProgressBarType {
    NONE,
    MARQUEE,
    PERCENTS
  }
}
