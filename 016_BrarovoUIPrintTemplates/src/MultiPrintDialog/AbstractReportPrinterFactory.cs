/*
 * Base for factories turning an untyped data object into a printable template container.
 */
namespace Brarovo.UI.PrintTemplates.MultiPrintDialog
{
	public abstract class AbstractReportPrinterFactory
	{
		public abstract IPrintTemplateContainer CreateReportPrinter(object data);
	}
}
