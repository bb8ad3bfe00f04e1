using System;
using System.Xml;
using Brarovo.Data;
using Brarovo.Framework.Common.XmlSerialization;
using Brarovo.Front.PrintTemplates.Exceptions;

namespace Brarovo.Front.PrintTemplates.Reports
{
    /// <summary>
    /// A front report as a file: the report (name, category, requirements, template and parameter
    /// pages) in the client's XML form.
    /// </summary>
    public static class ReportsImportExport
    {
        public static string Export(FrontReport report)
        {
            if (report == null) throw new ArgumentNullException(nameof(report));
            return Serializer.GetXmlText(report);
        }

        /// <summary>Throws <see cref="ReportValidationException"/> when the text is no front report.</summary>
        public static FrontReport Import(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                throw new ReportValidationException("The file is empty.");
            FrontReport report;
            try
            {
                report = Serializer.Deserialize<FrontReport>(text, true);
            }
            catch (Exception exception) when (exception is XmlException || exception is InvalidOperationException || exception is FormatException || exception is InvalidCastException)
            {
                throw new ReportValidationException(exception.Message, exception);
            }
            if (report == null)
                throw new ReportValidationException("The file holds no report.");
            if (report.Template == null)
                throw new ReportValidationException("The report has no template.");
            return report;
        }
    }
}
