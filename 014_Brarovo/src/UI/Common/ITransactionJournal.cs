/*
 * Shows the transaction journal page for a document given by id, type and name, for a terminal,
 * for a payment event, or for an external document.
 */
using System;

using Brarovo.Data;

namespace Brarovo.UI.Common {
  public interface ITransactionJournal {
    void ShowTransactionJournalPage(Guid id, DocumentType type, string name);
    void ShowTransactionJournalPage(Terminal terminal);
    void ShowTransactionJournalPage(OrderPaymentEvent orderPaymentEvent);
    void ShowTransactionJournalPage(AbstractExternalDocument egaisDocument, string name);
  }
}
