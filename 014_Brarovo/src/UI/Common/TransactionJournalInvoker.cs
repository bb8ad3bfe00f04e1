/*
 * Implements ITransactionJournal by adding or selecting a transaction journal tab through
 * TabManager. The tab can be for a document given by id, type and name, for a terminal, for an
 * order payment event, or for an external document with a name. Every tab gets the same caption,
 * Resources.JournalTabName.
 */
using System;

using Brarovo.Framework.UI.Common;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common
{
    public class TransactionJournalInvoker : ITransactionJournal
    {
        public void ShowTransactionJournalPage(Guid id, Data.DocumentType type, string name)
        {
            // The tab constructor takes name before type, the reverse of this method's parameter
            // order.
            TabManager.INSTANCE.AddOrSelectPage(new TransactionJournalPageTab(Resources.JournalTabName, id, name, type));
        }

        public void ShowTransactionJournalPage(Data.Terminal terminal)
        {
            TabManager.INSTANCE.AddOrSelectPage(new TransactionJournalPageTab(Resources.JournalTabName, terminal));
        }

        public void ShowTransactionJournalPage(Data.OrderPaymentEvent orderPaymentEvent)
        {
            TabManager.INSTANCE.AddOrSelectPage(new TransactionJournalPageTab(Resources.JournalTabName, orderPaymentEvent));
        }

        public void ShowTransactionJournalPage(Data.AbstractExternalDocument egaisDocument, string name)
        {
            TabManager.INSTANCE.AddOrSelectPage(new TransactionJournalPageTab(Resources.JournalTabName, egaisDocument, name));
        }
    }
}
