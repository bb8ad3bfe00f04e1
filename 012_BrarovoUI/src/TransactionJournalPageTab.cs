/*
 * Opens events-journal tabs, each scoped by a TabStateAbstract that is chosen by whichever
 * constructor runs. CreateControl, GetTabPageName and GetTabPageId all defer to that state,
 * wrapping its name in a journal title and prefixing its id with Id. TransactionJournalInvoker
 * implements ITransactionJournal by building such a tab for a document, terminal, order or
 * external document and passing it to TabManager.INSTANCE.AddOrSelectPage.
 */
using System;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Properties;
using Brarovo.UI.VideoSpyControl;

namespace Brarovo.UI
{
    public class TransactionJournalPageTab : BaseTabPage
    {
        public static string Id = @"transactionJournalPage";
        private readonly TabStateAbstract tabState;

        public TransactionJournalPageTab(string baseTabName) : base(baseTabName)
        {
            // Only this constructor assigns tabHelpIndex; the scoped constructors do not assign
            // it.
            tabHelpIndex = 106;
            tabState = new DefaultTab();
        }

        public TransactionJournalPageTab(string baseTabName, Guid viewDocumentID, string viewDocumentName,
            DocumentType viewDocumentType) : base(baseTabName)
        {
            tabState = new TabForDocument(viewDocumentName, viewDocumentType, viewDocumentID);
        }

        public TransactionJournalPageTab(string baseTabName, OrderPaymentEvent orderPaymentEvent) : base(baseTabName)
        {
            tabState = new TabForOrder(orderPaymentEvent);
        }

        public TransactionJournalPageTab(string baseTabName, Terminal viewTerminal) : base(baseTabName)
        {
            tabState = new TabForTerminal(viewTerminal);
        }

        public TransactionJournalPageTab(string baseTabName, AbstractExternalDocument egaisDocument, string documentName)
            : base(baseTabName)
        {
            tabState = new TabForEgaisDocument(egaisDocument, documentName);
        }

        public override UserControl CreateControl()
        {
            return tabState.CreateControl();
        }

        public override string GetTabPageName()
        {
            var pageName = tabState.GetTabPageName();
            // DefaultTab returns an empty name, which maps to the plain EventsJournal title; any
            // other name, such as a terminal's NameLocal, is inserted into EventsJournalFormat.
            if (string.IsNullOrEmpty(pageName))
            {
                return Resources.EventsJournal;
            }

            return string.Format(Resources.EventsJournalFormat, pageName);
        }

        public override string GetTabPageId()
        {
            // Example: a terminal whose id formats as 42 gives transactionJournalPage_42, while
            // the default tab gives transactionJournalPage_DEFAULT_JOURNAL_TAB.
            return string.Format(@"{0}_{1}", Id, tabState.GetTabPageId());
        }
    }

    public class TransactionJournalInvoker : ITransactionJournal
    {
        public void ShowTransactionJournalPage(Guid id, DocumentType type, string name)
        {
            TabManager.INSTANCE.AddOrSelectPage(new TransactionJournalPageTab(Resources.JournalTabName, id, name, type));
        }

        public void ShowTransactionJournalPage(Terminal terminal)
        {
            TabManager.INSTANCE.AddOrSelectPage(new TransactionJournalPageTab(Resources.JournalTabName, terminal));
        }

        public void ShowTransactionJournalPage(OrderPaymentEvent orderPaymentEvent)
        {
            var transactionJournal = new TransactionJournalPageTab(Resources.JournalTabName, orderPaymentEvent);
            TabManager.INSTANCE.AddOrSelectPage(transactionJournal);
        }

        public void ShowTransactionJournalPage(AbstractExternalDocument egaisDocument, string name)
        {
            // Unlike the other overloads, this one passes a literal string as the base tab name
            // instead of Resources.JournalTabName.
            TabManager.INSTANCE.AddOrSelectPage(new TransactionJournalPageTab(@"Журнал событий", egaisDocument, name));
        }
    }
}
