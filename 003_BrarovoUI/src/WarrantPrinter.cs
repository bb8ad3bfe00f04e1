/*
 * Prints cash order entries through print templates, with page headers built from department
 * settings. A single print gets a container from the subclass's GetPrintData and shows it through
 * PrintTemplateProvider. A multi-print maps each entry to currency settings via GetPrintProperties
 * and hands that sequence to the subclass's factory. The result is then shown as a
 * MultiPrintReport. Subclasses supply all three abstract steps, and Owner is read each time a
 * report is shown.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Utils;

namespace Brarovo.UI{
    public abstract class WarrantPrinter
    {
		/// <summary>
		/// Set this before calling Print or MultiPrint, because both read it when the report is
		/// shown.
		/// </summary>
		public IWin32Window Owner { get; set; }

        public void Print(DepartmentEntity department, CashOrderDataEntry cashOrderDataEntry)
        {
            var headerSettings = PrintTemplateHeaderSettingsHelper.Create(new List<DepartmentEntity>() { department });
            var printData = GetPrintData(headerSettings, cashOrderDataEntry);
            // GetPrintData may return null, and in that case no report is shown.
            if (printData != null)
            {
    			printData.ReportOwner = Owner;
                PrintTemplateProvider.Instance.ShowReport(printData, false);
            }
        }

        /// <summary>
        /// Public entry point to the subclass hook, used by every MultiPrint overload to map one
        /// entry.
        /// </summary>
        public PrintTemplateCurrencySettings GetPrintProperties(PrintTemplateHeaderSettings settings, CashOrderDataEntry cashOrderDataEntry)
        {
            return GetPrintPropertiesCore(settings, cashOrderDataEntry);
        }
        protected abstract PrintTemplateCurrencySettings GetPrintPropertiesCore(PrintTemplateHeaderSettings settings, CashOrderDataEntry cashOrderDataEntry);

        public void MultiPrint(PrintTemplateHeaderSettings headerSettings, IEnumerable<CashOrderDataEntry> entries)
        {
            // Select is lazy, so GetPrintProperties runs per entry only when the factory or report
            // enumerates the sequence, and runs again on each further enumeration.
            var templateProperties = entries.Select(e => GetPrintProperties(headerSettings, e));
            var factory = CreateMultiReportFactory(templateProperties);
            var report = new MultiPrintReport(factory, Owner);
            report.ShowReport();
        }
        public void MultiPrint(IEnumerable<Pair<PrintTemplateHeaderSettings, CashOrderDataEntry>> entries)
        {
            var templateProperties = entries.Select(pair => GetPrintProperties(pair.First, pair.Second));
            var factory = CreateMultiReportFactory(templateProperties);
            var report = new MultiPrintReport(factory, Owner);
            report.ShowReport();
        }

        public void MultiPrint(DepartmentEntity department, IEnumerable<CashOrderDataEntry> entries)
        {
            var departments = new List<DepartmentEntity>();
            // A null department yields an empty list rather than a list holding null, so the
            // header settings are built from no departments.
            if (department != null) departments.Add(department);
            var headerSettings = PrintTemplateHeaderSettingsHelper.Create(departments);
            MultiPrint(headerSettings, entries);
        }

        protected abstract PrintTemplateContainer GetPrintData(PrintTemplateHeaderSettings settings, CashOrderDataEntry cashOrderDataEntry);
        protected abstract IMultiReportFactory CreateMultiReportFactory(IEnumerable<PrintTemplateCurrencySettings> templateProperties);
    }
}
