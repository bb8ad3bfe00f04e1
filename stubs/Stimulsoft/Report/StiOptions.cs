// Stand-in for the Stimulsoft report library (not served by NuGet): process-wide report options.
using System;

namespace Stimulsoft.Report
{
    public static class StiOptions
    {
        public static class Viewer
        {
            public static class Windows
            {
                public static bool ShowPageDesignButton { get; set; } = true;
            }
        }

        public static class Engine
        {
            public static bool UseAdvancedPrintOnEngineV1 { get; set; } = true;

            /// <summary>The unit a new report takes.</summary>
            public static StiReportUnitType DefaultUnit { get; set; } = StiReportUnitType.Centimeters;

            public static bool DpiAware { get; set; } = true;

            public static class GlobalEvents
            {
                /// <summary>Raised, with the report as sender, each time a report loads a template.</summary>
                public static event EventHandler ReportLoaded;

                internal static void InvokeReportLoaded(StiReport report)
                {
                    ReportLoaded?.Invoke(report, EventArgs.Empty);
                }

                /// <summary>Raised, with the report as sender, each time a report is sent to print.</summary>
                public static event EventHandler PrintingReport;

                internal static void InvokePrintingReport(StiReport report)
                {
                    PrintingReport?.Invoke(report, EventArgs.Empty);
                }
            }
        }

        public static class Export
        {
            public static class Html
            {
                public static bool ReplaceSpecialCharacters { get; set; } = true;

                public static bool UseStrictTableCellSize { get; set; } = true;
            }
        }
    }
}
