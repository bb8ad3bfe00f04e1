/*
 * Prints outgoing cash orders with the KO2 template. It fills in three hooks of WarrantPrinter:
 * building template properties from a cash order entry, wrapping them in a container, and creating
 * a factory for several reports.
 */
using System.Collections.Generic;
using System.Linq;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Documents.KO2;
using Brarovo.UI.PrintTemplates.Documents.KO2;

namespace Brarovo.UI
{
	public class IssueWarrantPrinter : WarrantPrinter
	{
		protected override PrintTemplateContainer GetPrintData(PrintTemplateHeaderSettings settings, CashOrderDataEntry cashOrderDataEntry)
		{
			// The cast throws InvalidCastException unless GetPrintProperties returns
			// KO2TemplateProperties.
			return new KO2TemplateContainer((KO2TemplateProperties)GetPrintProperties(settings, cashOrderDataEntry));
		}

		protected override PrintTemplateCurrencySettings GetPrintPropertiesCore(PrintTemplateHeaderSettings settings, CashOrderDataEntry cashOrderDataEntry)
		{
			// Uses the normalized number and passes the counteragent's passport data, or an empty
			// string when there is no counteragent.
			return new KO2TemplateProperties(settings, cashOrderDataEntry.NormalizedNumber, cashOrderDataEntry.Date, cashOrderDataEntry.Sum, cashOrderDataEntry.TextSum, string.Empty, cashOrderDataEntry.CounteragentInfo, cashOrderDataEntry.Counteragent != null ? cashOrderDataEntry.Counteragent.PassportData : string.Empty, cashOrderDataEntry.ChiefAccountCode, cashOrderDataEntry.CorrAccountCode, cashOrderDataEntry.Comment);
		}

		protected override IMultiReportFactory CreateMultiReportFactory(IEnumerable<PrintTemplateCurrencySettings> templateProperties)
		{
			// Cast throws if any element is not KO2TemplateProperties.
			return new KO2MultiReportFactory(templateProperties.Cast<KO2TemplateProperties>());
		}
	}
}
