/*
 * Holds the six export options that the settings dialog edits. The constructor takes every value
 * in one call, in the same order the dialog passes the config values. Each property can then be
 * overwritten on its own, and no range check is made, so DefaultOrderOfPayment keeps whatever
 * integer it is given.
 */
namespace Brarovo.UI.BankStatements.ExportSettings
{
    public class ExportBankStatementSettingsModel
    {
        public bool MergeRecords { get; set; }
        public bool AddComment { get; set; }
        public int DefaultOrderOfPayment { get; set; }
        public bool GenerateSumLine { get; set; }
        public bool GenerateVatLine { get; set; }
        public bool AddIncomingDocumentDate { get; set; }
        
        public ExportBankStatementSettingsModel(bool mergeRecords, bool addComment, int defaultOrderOfPayment, bool generateSumLine, bool generateVatLine, bool addIncomingDocumentDate)
        {
            MergeRecords = mergeRecords;
            AddComment = addComment;
            DefaultOrderOfPayment = defaultOrderOfPayment;
            GenerateSumLine = generateSumLine;
            GenerateVatLine = generateVatLine;
            AddIncomingDocumentDate = addIncomingDocumentDate;
        }
    }
}
