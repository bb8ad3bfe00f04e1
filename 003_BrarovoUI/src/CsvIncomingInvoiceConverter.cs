using Brarovo.Data;
using Brarovo.Common.Csv;

namespace Brarovo.UI
{
    /// <summary>
    /// Конвертер из формата CSV-файла в список ICsvProductRecord для входящих накладных
    /// </summary>
    internal class CsvIncomingInvoiceConverter : CsvProductConverter
    {
        /// <summary>
        /// Without a file name, fileNameDocument is left as the base class sets it.
        /// </summary>
        public CsvIncomingInvoiceConverter()
        {
        }

        public CsvIncomingInvoiceConverter(string fileNameDocument)
            : base()
        {
            this.fileNameDocument = fileNameDocument;
        }

        /// <summary>
        /// Предварительная обработка списка позиций документа. Производить следует ли в автоматическом режиме.
        /// </summary>
        protected override bool PreprocessItems
        {
            get { return false; }
        }

        /// <summary>
        /// Every parsed line becomes a plain CsvProductRecord.
        /// </summary>
        protected override ICsvProductRecord CreateRecord()
        {
            return new CsvProductRecord();
        }
    }
}
