/*
 * A three-page wizard for accepting a closed cafe session: cashless, pay-out and pay-in pages
 * share one panel, and Next and Prev step through them in that order. LoadData fetches the closed
 * session document and its transaction list through AsyncCallHelper, gives both to each page, then
 * works out whether saving is allowed. SaveData has each page write into the same document before
 * it is sent to the sessions service, and the resulting status goes to the optional handler. The
 * hideAccepted flag is shared by every page on load and refresh. ActiveCheckedListBoxControl
 * raises Changed whenever an item's check state changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Common.Extensions;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;

namespace Brarovo.UI
{
    public partial class AcceptWizard : XtraUserControl
    {
        private AcceptPayIn acceptPayIn;
        private AcceptPayOut acceptPayOut;
        private AcceptCashless acceptCashless;

        private Control currentPage;
        private Data.CafeSessionProperties session;
        private Data.ClosedSessionDocument document;
        private ICollection<Data.ClosedSessionTransactionInfo> listInformation;
        /// <summary>
        /// Key of the tab that hosts this wizard; Save and Cancel pass it to TabManager to close
        /// that tab.
        /// </summary>
        private string wizardId;
        /// <summary>
        /// Mirrors checkHideAccepted and is passed to each page on every load or refresh.
        /// </summary>
        private bool hideAccepted;

        /// <summary>
        /// True only when the service allows acceptance and the session date is outside a close
        /// period; it drives the enabled state of both save buttons.
        /// </summary>
        private bool canAccept;

        private string title;

        private SessionItem sessionItem;
        private readonly AcceptanceResultHandler acceptanceResultHandler;

        public AcceptWizard(CashOperationControl parentControl, SessionItem sessionItem, string wizardId, AcceptanceResultHandler acceptanceResultHandler)
        {
            Dock = DockStyle.Fill;

            // The source event is cast straight to Data.UserActionEvent, so any other event type
            // throws InvalidCastException here.
            session = ((Data.UserActionEvent) sessionItem.SourceEvent).Session;
            this.wizardId = wizardId;
            this.sessionItem = sessionItem;
            this.acceptanceResultHandler = acceptanceResultHandler;

            CreateControl();

            InitializeComponent();

            // panelControl only exists once InitializeComponent has run, so the pages must be
            // created after it; they start hidden until a page is shown.
            acceptPayIn = new AcceptPayIn(session) {Visible = false, Parent = panelControl};
            acceptPayOut = new AcceptPayOut(session) {Visible = false, Parent = panelControl};
            acceptCashless = new AcceptCashless(session) {Visible = false, Parent = panelControl};
            panelControl.Parent = this;
            // With no current page yet, this selects and shows the cashless page.
            ShowNextPage();

            checkGroup.Checked = true;
        }

        public string Title
        {
            set { title = value; }
        }
        public void LoadData()
        {
            // Cleared first so that a failed or cancelled load leaves them null rather than
            // holding data from the previous session load.
            document = null;
            listInformation = null;

            var sessionDocumentService = Data.ServiceClientFactory.SessionsService.GetClosedSessionDocument(session);
            var documentHelper = new AsyncCallHelper<Data.ClosedSessionDocument>
            {
                Message = string.Format(Properties.Resources.AcceptWizardLoadingSessionDocument, session.Number.GetValueOrFakeDefault(), Environment.NewLine),
                ErrorMessage = string.Format(Properties.Resources.AcceptWizardErrorLoadingSessionDocument, Environment.NewLine),
                CancelMessage = Properties.Resources.AcceptWizardLoadingSessionDocumentInterrupted,
            };
            // On failure or cancel the method returns early, so the pages keep their previous data
            // and the save buttons keep their earlier state.
            if (!documentHelper.Call(sessionDocumentService)) 
                return; 
            
            document = documentHelper.Value;

            var sessionTransactionsService = Data.ServiceClientFactory.SessionsService.GetSessionTransactions(session.Id.GetValueOrFakeDefault());
            var transactionsHelper = new AsyncCallHelper<ICollection<Data.ClosedSessionTransactionInfo>>
            {
                Message = string.Format(Properties.Resources.AcceptWizardRecievingTransactionListInSession, session.Number.GetValueOrFakeDefault(), Environment.NewLine),
                ErrorMessage = string.Format(Properties.Resources.AcceptWizardErrorLoadingTransactionList, Environment.NewLine),
                CancelMessage = Properties.Resources.AcceptWizardLoadingTransactionListInterrupted,
            };
            if (!transactionsHelper.Call(sessionTransactionsService))
                return;

            listInformation = transactionsHelper.Value; 

           
            // The pages are filled only after both calls succeed, so each page always receives a
            // document together with its transaction list.
            acceptCashless.LoadData(document, listInformation, hideAccepted);
            acceptPayOut.LoadData(document, listInformation, hideAccepted, sessionItem);
            acceptPayIn.LoadData(document, listInformation, hideAccepted);


            var canCloseAccession = Data.ServiceClientFactory.SessionsService.CanAcceptSession(session.Id.GetValueOrFakeDefault());
            var canCloseHelper = new AsyncCallHelper<bool>();
            
            // A failed call counts as not acceptable, because the && short-circuits before Value
            // is read.
            canAccept = canCloseHelper.Call(canCloseAccession) && canCloseHelper.Value;
            // Example: a service answer of true for a date inside the department's close period
            // still gives canAccept false.
            canAccept &= !ClosePeriodUtil.IsInClosePeriod(sessionItem.Date, sessionItem.CSEvent.Department);
            buttonSave.Enabled = canAccept;
            buttonSaveNoClose.Enabled = canAccept;
        }

        public bool SaveData()
        {
            // Each page copies its edits into the shared document before the whole document is
            // sent in one call.
            acceptCashless.SaveData(document);
            acceptPayOut.SaveData(document);
            acceptPayIn.SaveData(document);

            var saveSessionService = Data.ServiceClientFactory.SessionsService.SaveClosedSessionDocument(document, true);
            var saveSessionHelper = new AsyncCallHelper<Data.ClosedSessionStatus>
            {
                Message = string.Format(Properties.Resources.AcceptWizardSavingSessionDocument, session.Number.GetValueOrFakeDefault(), Environment.NewLine),
                ErrorMessage = string.Format(Properties.Resources.AcceptWizardErrorSavingSessionDocument, Environment.NewLine),
                CancelMessage = string.Format(Properties.Resources.AcceptWizardSavingSessionDocumentInterrupted, Environment.NewLine)
            };
            // Returns false on error or cancel; the handler is then not called and the caller
            // keeps the tab open.
            if (!saveSessionHelper.Call(saveSessionService))
                return false;

            if (acceptanceResultHandler != null)
            {
                // Reports the saved session's id and the status returned by the service.
                acceptanceResultHandler(document.Session.Id.GetValueOrFakeDefault(), saveSessionHelper.Value);
            }

            return true;
        }

        public void Group(bool group)
        {
            acceptCashless.Group(group);
            acceptPayIn.Group(group);
            acceptPayOut.Group(group);
        }

        private void ShowNextPage()
        {
            if (currentPage != null)
                currentPage.Visible = false;
            // Order is null, then cashless, then pay-out, then pay-in; OnClickNext keeps this from
            // running on the pay-in page, which would hide it here and return.
            if (currentPage == null)
                currentPage = acceptCashless;
            else if (currentPage == acceptCashless)
                currentPage = acceptPayOut;
            else if (currentPage == acceptPayOut)
                currentPage = acceptPayIn;
            else
                return;

            EnableGuiElements();
        }

        private void EnableGuiElements()
        {
            buttonCancel.Enabled = true;
            // Only buttonSave is reset from canAccept here; buttonSaveNoClose keeps the value set
            // by LoadData.
            buttonSave.Enabled = canAccept;
            buttonPrev.Enabled = !(currentPage == acceptCashless);
            buttonNext.Enabled = !(currentPage == acceptPayIn);
            // Grouping is switched on for the cashless and pay-in pages and off for the pay-out
            // page on every page change, so the user's earlier choice is overwritten.
            checkGroup.Checked = !(currentPage == acceptPayOut);
            currentPage.Visible = true;
            currentPage.Enabled = true;
            currentPage.Focus();
        }

        private void ShowPrevPage()
        {
            // Before any page has been shown there is nothing to go back from.
            if (currentPage == null)
                return;
            currentPage.Visible = false;
            // Reverse of ShowNextPage; OnClickPrev keeps this from running on the cashless page,
            // which would hide it here and return.
            if (currentPage == acceptPayIn)
                currentPage = acceptPayOut;
            else if (currentPage == acceptPayOut)
                currentPage = acceptCashless;
            else
                return;
            EnableGuiElements();
        }

        private void OnClickNext(object sender, EventArgs e)
        {
            if (currentPage != acceptPayIn)
                ShowNextPage();
        }

        private void OnClickPrev(object sender, EventArgs e)
        {
            if (currentPage != acceptCashless)
                ShowPrevPage();
        }

        private void OnClickRefresh(object sender, EventArgs e)
        {
            LoadData();
        }

        private void OnClickSave(object sender, EventArgs e)
        {
            if (!SaveData())
                return;
            // The tab is closed only after a successful save, so a failed save leaves the wizard
            // open with its edits.
            TabManager.INSTANCE.DeleteTab(wizardId);
        }

        private void OnClickCancel(object sender, EventArgs e)
        {
            TabManager.INSTANCE.DeleteTab(wizardId);
        }

        private void OnClickSaveNoClose(object sender, EventArgs e)
        {
            // The result is ignored, so each page is marked unchanged and refreshed whether or not
            // the save went through.
            SaveData();
            acceptCashless.SetUnchanged();
            acceptCashless.UpdateData(hideAccepted);
            acceptPayIn.SetUnchanged();
            acceptPayIn.UpdateData(hideAccepted);
            acceptPayOut.SetUnchanged();
            acceptPayOut.UpdateData(hideAccepted);
        }

        private void checkGroup_CheckedChanged(object sender, EventArgs e)
        {
            Group(checkGroup.Checked);
        }

        private void checkHideAccepted_CheckedChanged(object sender, EventArgs e)
        {
            // Only the fully checked state hides accepted rows; an indeterminate state counts as
            // not hidden.
            hideAccepted = (checkHideAccepted.CheckState == CheckState.Checked);
            acceptCashless.UpdateData(hideAccepted);
            acceptPayOut.UpdateData(hideAccepted);
            acceptPayIn.UpdateData(hideAccepted);
        }    
    }

    public class ActiveCheckedListBoxControl : CheckedListBoxControl, IChangeable
    {
        public ActiveCheckedListBoxControl()
            : base()
        {
            ItemCheck += OnItemCheck;
        }

        private void OnItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // Every item check, whether checking or unchecking, is reported as a change.
            OnChanged(new EventArgs());
        }

        protected void OnChanged(EventArgs args)
        {
            // Guards against a null delegate when nothing has subscribed to Changed.
            if (Changed != null)
                Changed(this, args);
        }

        #region IChangeable Members

        public event EventHandler Changed;

        #endregion
    }
}
