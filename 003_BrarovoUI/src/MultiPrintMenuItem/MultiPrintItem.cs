namespace Brarovo.UI.MultiPrintMenuItem
{
    using Brarovo.UI.PrintTemplates.MultiPrintDialog;

    /// <summary>
    /// Print menu entry that prints the chosen documents through a printer factory.
    /// </summary>
    public class MultiPrintItem : AbstractMultiPrintItem
    {
        public MultiPrintItem(AbstractDocumentPrinterFactory printFactory, string reportPrintName)
            : base(reportPrintName)
        {
            PrintFactory = printFactory;
        }

        public AbstractDocumentPrinterFactory PrintFactory { get; private set; }
    }
}
