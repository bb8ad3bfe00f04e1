/*
 * Opens the acceptance wizard for a cafe session as a tab. The public overload looks up the
 * session's close event through the events service, wraps it in a SessionItem and passes it to the
 * private overload. That overload builds the tab id and caption, selects an existing tab with that
 * id if there is one, and otherwise adds the page and loads its data. A null session, or a call
 * that does not succeed, opens nothing.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Properties;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.Main;
using Brarovo.Framework.UI.Common;
using Brarovo.Common;
using Brarovo.Common.Extensions;



namespace Brarovo.UI
{
  public class SessionsCommon : ISessionsCommon
  {
    #region void OpenAcceptWizard(CafeSessionProperties session, AcceptanceResultHandler acceptanceResultHandler, CloseTabHandler closeTabHandler)

    public void OpenAcceptWizard(CafeSessionProperties session, AcceptanceResultHandler acceptanceResultHandler, CloseTabHandler closeTabHandler)
    {
      if (session == null)
      {
        return;
      }

      var closeEventCall = ServiceClientFactory.EventsService.GetCloseEventBySessionId(session.Id.GetValueOrFakeDefault());
      var helper = new AsyncCallHelper<CloseSessionEvent>();
      // Only a successful call leads on to the wizard; otherwise the method returns without any
      // message.
      if (helper.Call(closeEventCall))
      {
        var sessionItem = new SessionItem(helper.Value);
        OpenAcceptWizard(sessionItem, acceptanceResultHandler, closeTabHandler);
      }
    }

    private void OpenAcceptWizard(SessionItem sessionItem, AcceptanceResultHandler acceptanceResultHandler, CloseTabHandler closeTabHandler)
    {
      if (sessionItem == null)
      {
        return;
      }

      // The id comes from the close event id, so one session maps to one tab, e.g. event id X
      // gives "wizardX".
      string tabId = "wizard" + sessionItem.SourceEvent.Id;

      string caption = GetSessionCaption(sessionItem);

      var page = new AcceptWizard(null, sessionItem, tabId, acceptanceResultHandler) { Title = caption };

      // If the tab is already open, it is brought forward and the page just built is dropped
      // without LoadData.
      if (TabManager.INSTANCE.SelectTabById(tabId))
      {
        return;
      }

      // WARNING! Hardcode? ^_^
      const int tabTypeId = 101;

      TabManager.INSTANCE.AddOrSelectPage(page, caption, tabId, closeTabHandler, null, tabTypeId);

      // Data loads only after the page is placed in a tab.
      page.LoadData();
    }

    private static string GetSessionCaption(SessionItem sessionItem)
    {
      // The caption shows today's date rather than a date from the session.
      return string.Format(Resources.CashOperationControlPassingSessionGroupCashDesk,
                           sessionItem.SessionNumber, sessionItem.GroupName, sessionItem.CashRegNumber, DateTime.Now.ToShortDateString());
    }

    #endregion
  }
}
