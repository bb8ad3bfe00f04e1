namespace Brarovo.UI.MultiPrintMenuItem
{
    /// <summary>
    /// An entry of a document list's print menus: the name it shows and whether it goes into the
    /// menu that prints each document separately and into the one that prints all in one.
    /// </summary>
    public abstract class AbstractMultiPrintItem
    {
        protected AbstractMultiPrintItem(string reportPrintName)
        {
            ReportPrintName = reportPrintName;
        }

        public string ReportPrintName { get; private set; }

        public virtual bool CanMultiPrint
        {
            get { return true; }
        }

        public virtual bool CanPrintAllInOne
        {
            get { return true; }
        }
    }
}
