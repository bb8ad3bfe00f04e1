/*
 * Four states a UI control can be in: new, modified, unmodified or deleted.
 */
namespace Brarovo.UI {
	public enum ControlState {NEW, MODIFIED, NONMODIFIED, DELETED}
}
