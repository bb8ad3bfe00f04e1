using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Brarovo.Data;
using Brarovo.Front.PrintTemplates.Reports;

namespace Brarovo.CashServer.Reports
{
    /// <summary>
    /// The default front reports shipped with the client, one per report source, as embedded
    /// report files named "Brarovo.CashServer.Reports.Default.&lt;SOURCE&gt;.xml".
    /// </summary>
    public static class DefaultReports
    {
        private const string Prefix = "Brarovo.CashServer.Reports.Default.";
        private const string Suffix = ".xml";

        /// <summary>The report sources that have a default report.</summary>
        public static IEnumerable<ReportSource> ReportSources
        {
            get
            {
                var names = new HashSet<string>(typeof(DefaultReports).Assembly.GetManifestResourceNames());
                return ReportSource.VALUES.Where(source => names.Contains(ResourceName(source))).ToList();
            }
        }

        /// <summary>The default report of the source (a new copy each time).</summary>
        public static FrontReport GetReportFor(ReportSource reportSource)
        {
            if (reportSource == null) throw new ArgumentNullException(nameof(reportSource));
            using (var stream = typeof(DefaultReports).Assembly.GetManifestResourceStream(ResourceName(reportSource)))
            {
                if (stream == null)
                    throw new ArgumentException("No default report for " + reportSource, nameof(reportSource));
                using (var reader = new StreamReader(stream))
                {
                    return ReportsImportExport.Import(reader.ReadToEnd());
                }
            }
        }

        private static string ResourceName(ReportSource reportSource)
        {
            return Prefix + reportSource + Suffix;
        }
    }
}
