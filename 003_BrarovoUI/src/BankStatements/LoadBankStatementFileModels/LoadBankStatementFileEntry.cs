/*
 * A marker entry that also carries a tag's raw text and that text's value parsed as T. Line, tag
 * and text are fixed at construction, while the parsed value stays settable.
 */
namespace Brarovo.UI.BankStatements.LoadBankStatementFileModels {
    public class LoadBankStatementFileEntry<T>: LoadBankStatementFileMarkerEntry {
        public LoadBankStatementFileEntry(
            int line,
            string tag,
            string textValue,
            T parsedValue )
            : base( line, tag )
        {
            TextValue = textValue;
            ParsedValue = parsedValue;
        }

        public string TextValue { get; }
        public T ParsedValue { get; set; }
    }
}
