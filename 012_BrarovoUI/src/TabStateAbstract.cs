/*
 * Describes what an events-journal tab is scoped to, with one state class per scope: the default
 * journal, an order, a terminal, a document, or an external document. Each state gives the tab
 * label, the id suffix and a fresh EventsJournalPage. The scoped states narrow the page through
 * constructor arguments or SetFilter and SetFilterDate, then call ApplyFilter last so the filters
 * are already set when it runs.
 */
using System;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Properties;
using Brarovo.UI.VideoSpyControl;

namespace Brarovo.UI {
    internal abstract class TabStateAbstract {
        public abstract string GetTabPageName();

        public abstract string GetTabPageId();

        public abstract UserControl CreateControl();
    }

    internal class TabForOrder : TabStateAbstract {
        private readonly OrderPaymentEvent orderPaymentEvent;

        public TabForOrder(OrderPaymentEvent orderPaymentEvent) {
            this.orderPaymentEvent = orderPaymentEvent;
        }

        public override string GetTabPageName() {
            // Example: an OrderNum of 17 is inserted into the OrderNumFormat resource, while
            // GetTabPageId returns just 17.
            return string.Format(Resources.OrderNumFormat, orderPaymentEvent.OrderNum);
        }

        public override string GetTabPageId() {
            return orderPaymentEvent.OrderNum.ToString();
        }

        public override UserControl CreateControl() {
            var journalPage = new EventsJournalPage(orderPaymentEvent);
            journalPage.ApplyFilter();
            return journalPage;
        }
    }

    internal class DefaultTab : TabStateAbstract {
        /// <summary>
        /// An empty name makes TransactionJournalPageTab.GetTabPageName fall back to its generic
        /// journal title.
        /// </summary>
        public override string GetTabPageName() {
            return "";
        }

        public override string GetTabPageId() {
            // A constant, so every default journal tab gets the same id suffix.
            return "DEFAULT_JOURNAL_TAB";
        }

        public override UserControl CreateControl() {
            // Returned without any filter and without an ApplyFilter call.
            return new EventsJournalPage();
        }
    }

    internal class TabForTerminal : TabStateAbstract {
        private readonly Terminal terminal;

        public TabForTerminal(Terminal terminal) {
            this.terminal = terminal;
        }

        public override string GetTabPageName() {
            return terminal.NameLocal;
        }

        public override string GetTabPageId() {
            return terminal.Id.ToString();
        }

        public override UserControl CreateControl() {
            var journalPage = new EventsJournalPage(terminal);
            journalPage.ApplyFilter();
            return journalPage;
        }
    }

    internal class TabForDocument : TabStateAbstract {
        private readonly string documentName;
        private readonly DocumentType documentType;
        /// <summary>
        /// Nullable, so a tab can still be built for a document that has no id; see GetTabPageId.
        /// </summary>
        private readonly Guid? documentId;

        public TabForDocument(string documentName, DocumentType documentType, Guid? documentId) {
            this.documentName = documentName;
            this.documentType = documentType;
            this.documentId = documentId;
        }

        public override string GetTabPageName() {
            return documentName;
        }

        public override string GetTabPageId() {
            // A null documentId becomes an empty string here, leaving the id suffix empty.
            return documentId.ToString();
        }

        public override UserControl CreateControl() {
            var journalPage = new EventsJournalPage();
            // The document id and type must be set before ApplyFilter below.
            journalPage.SetFilter(documentId, documentType);
            journalPage.ApplyFilter();
            return journalPage;

        }
    }

    internal class TabForEgaisDocument : TabStateAbstract {
        private readonly AbstractExternalDocument egaisDocument;
        private readonly String documentName;

        public TabForEgaisDocument(AbstractExternalDocument egaisDocument, String documentName) {
            this.egaisDocument = egaisDocument;
            this.documentName = documentName;
        }

        public override string GetTabPageName() {
            return documentName;
        }

        public override string GetTabPageId() {
            return egaisDocument.Id.ToString();
        }

        public override UserControl CreateControl() {
            var journalPage = new EventsJournalPage();
            // Filters by the document id and by the span from its creation to its last
            // modification, both set before ApplyFilter.
            journalPage.SetFilter(egaisDocument.Id);
            journalPage.SetFilterDate(egaisDocument.DateCreated, egaisDocument.DateModified);

            journalPage.ApplyFilter();
            return journalPage;
        }
    }
}
