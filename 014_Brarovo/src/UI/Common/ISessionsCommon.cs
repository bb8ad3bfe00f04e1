/*
 * Opens an accept wizard for a cafe session; the result handler and the close handler are both
 * optional.
 */
using Brarovo.Data;
using Brarovo.UI.Common.LiteWindow;

namespace Brarovo.UI.Common {
  public interface ISessionsCommon {
    void OpenAcceptWizard(CafeSessionProperties session, AcceptanceResultHandler acceptanceResultHandler = null, Brarovo.Framework.UI.Common.CloseTabHandler closeTabHandler = null);
  }
}
