/*
 * Exposes one read-only Description string.
 */
namespace Brarovo.UI.Common {
  public interface IEventHelper {
    string Description { get; }
  }
}
