/*
 * Holds the marker entry that opens a document in a loaded bank statement file, plus an end marker
 * that can be set afterwards.
 */
namespace Brarovo.UI.BankStatements.LoadBankStatementFileModels {
    public class LoadBankStatementFileDocument {
        public LoadBankStatementFileDocument(LoadBankStatementFileMarkerEntry documentStartEntry) {
            DocumentStartEntry = documentStartEntry;
        }

        public LoadBankStatementFileMarkerEntry DocumentStartEntry { get; }
        public LoadBankStatementFileMarkerEntry DocumentEndEntry { get; set; }
    }
}
