using Brarovo.Data;

namespace Brarovo.Common.Csv
{
    /// <summary>
    /// One line of a data terminal's document: the product, its container, the amount planned in
    /// the document and the amount counted on the terminal.
    /// </summary>
    public class CsvProductRecord : ICsvProductRecord
    {
        public Product CsvProduct { get; set; }

        public Container CsvContainer { get; set; }

        public decimal CsvPlanAmount { get; set; }

        public decimal CsvCurrentAmount { get; set; }
    }
}
