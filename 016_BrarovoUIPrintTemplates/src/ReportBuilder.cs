/*
 * Abstract source of the factory MultiPrintReport uses, built on its worker thread.
 */
namespace Brarovo.UI.PrintTemplates
{
    public abstract class ReportBuilder
    {
        public abstract IMultiReportFactory BuildReport();
    }
}
