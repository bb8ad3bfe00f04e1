/*
 * Prints incoming cash orders with the KO1 template. It fills in the same three WarrantPrinter
 * hooks: template properties from a cash order entry, a container for them, and a factory for
 * several reports.
 */
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Documents.KO1;
using System.Collections.Generic;
using System.Linq;

namespace Brarovo.UI
{
	public class ReceieveWarrantPrinter : WarrantPrinter
	{
		protected override PrintTemplateContainer GetPrintData(PrintTemplateHeaderSettings settings, CashOrderDataEntry cashOrderDataEntry)
		{
			// The cast throws InvalidCastException unless GetPrintProperties returns
			// KO1TemplateProperties.
			return new KO1TemplateContainer((KO1TemplateProperties)GetPrintProperties(settings, cashOrderDataEntry));
		}

		protected override PrintTemplateCurrencySettings GetPrintPropertiesCore(PrintTemplateHeaderSettings settings, CashOrderDataEntry cashOrderDataEntry)
		{
			// Unlike the KO2 printer, this passes the raw Number and no passport data.
			return new KO1TemplateProperties(settings, cashOrderDataEntry.Number, cashOrderDataEntry.Date, cashOrderDataEntry.Sum, cashOrderDataEntry.TextSum, string.Empty, cashOrderDataEntry.CounteragentInfo, cashOrderDataEntry.ChiefAccountCode, cashOrderDataEntry.CorrAccountCode, cashOrderDataEntry.Comment);
		}

		protected override IMultiReportFactory CreateMultiReportFactory(IEnumerable<PrintTemplateCurrencySettings> templateProperties)
		{
			// Cast throws if any element is not KO1TemplateProperties.
			return new KO1MultiReportFactory(templateProperties.Cast<KO1TemplateProperties>());
		}
	}
}
