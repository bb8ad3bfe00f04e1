/*
 * Records the line number and tag of one entry in a loaded bank statement file; both are fixed at
 * construction.
 */
namespace Brarovo.UI.BankStatements.LoadBankStatementFileModels {
    public class LoadBankStatementFileMarkerEntry {
        public LoadBankStatementFileMarkerEntry(int line, string tag) {
            Line = line;
            Tag = tag;
        }

        public int Line { get; }
        public string Tag { get; }
    }
}
