namespace Brarovo.UI.MultiPrintMenuItem
{
    using Brarovo.UI.PrintTemplates.MultiPrintDialog;

    /// <summary>
    /// Print menu entry that prints through a print manager of its own.
    /// </summary>
    public class PrintManagerMultiPrintItem : AbstractMultiPrintItem
    {
        public PrintManagerMultiPrintItem(AbstractPrintManager printManager, string reportPrintName)
            : base(reportPrintName)
        {
            PrintManager = printManager;
        }

        public AbstractPrintManager PrintManager { get; private set; }
    }
}
