/*
 * Holds one lazily created Stimulsoft report. The report's source text comes from a pluggable
 * provider, and subclasses can replace its globalization manager. The first access to StiReport
 * builds the report from the provider's source and sets the V2 engine. Subclasses then register
 * business or data objects on that same instance. Render builds the pages without applying stored
 * variables. ShowReport first compiles the report and assigns the variables collected by
 * SetVariable, when there are any, and then shows it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Framework.Localization;
using Brarovo.Front.Stimulsoft;
using Brarovo.UI.PrintTemplates.Manager;
using Brarovo.UI.PrintTemplates.Properties;
using Stimulsoft.Report;
using Stimulsoft.Report.Engine;

namespace Brarovo.UI.PrintTemplates
{
    public abstract class CustomSourcePrintTemplateContainer<TReportSourceProvider>
        where TReportSourceProvider : IReportSourceProvider
    {
        /// <summary>
        /// Depth limit passed to SynchronizeBusinessObjects each time a business object is
        /// registered.
        /// </summary>
        private const int MaxRecursionDepth = 5;

        private readonly TReportSourceProvider reportSourceProvider;
        private StiReport stiReport;
        /// <summary>
        /// Filled by SetVariable and read only by ShowReport, so Render and anything else using
        /// StiReport directly never sees these values.
        /// </summary>
        private readonly Dictionary<string, string> variables = new Dictionary<string, string>();

        protected CustomSourcePrintTemplateContainer(TReportSourceProvider reportSourceProvider)
        {
            this.reportSourceProvider = reportSourceProvider;
        }

        public StiReport StiReport
        {
            get
            {
                // The report is created on first access, so the provider must be fully configured
                // by then. PrintTemplateContainerMrt sets the container type on its provider
                // before it touches StiReport.
                if (stiReport == null)
                {
                    InitStiReport();
                }

                return stiReport;
            }
        }

        public TReportSourceProvider ReportSourceProvider
        {
            get { return reportSourceProvider; }
        }

        private void InitStiReport()
        {
            // The field is assigned before SetupEngineVersionV2 runs, because that method reads
            // the StiReport property. With the field still null, the getter would call
            // InitStiReport again without end.
            stiReport = new StiReport
            {
                ReportSource = reportSourceProvider.GetReportSource(), GlobalizationManager = GetGlobalizationManager()
            };
            SetupEngineVersionV2();
        }

        protected virtual IStiGlobalizationManager GetGlobalizationManager()
        {
            return new GlobalizationManager(Resources.ResourceManager, Localizer.Culture);
        }

        private void SetupEngineVersionV2()
        {
            StiReport.EngineVersion = StiEngineVersion.EngineV2;
        }

        protected void RegisterBusinessObject(string name, object data)
        {
            // on case MRT templates
            StiReport.RegBusinessObject(name, data);

            // on case STIMULSOFT templates
            StiReport.Dictionary.SynchronizeBusinessObjects(MaxRecursionDepth);
        }

        protected void RegisterDataObject(string name, object data)
        {
            StiReport.RegData(name, data);
        }


        // This method should be called before printing, emailing etc

        public void Render()
        {
            StiReport.Render(false);
        }

        public void ShowReport(IWin32Window owner = null)
        {
            if (variables.Any())
            {
                // Compiled first so that the indexer assignments below land on the compiled report
                // instance.
                StiReport.Compile();
                foreach (var pair in variables)
                {
                    StiReport[pair.Key] = pair.Value;
                }
            }

            if (owner == null) StiReport.Show(false);
            else StiReport.Show(owner, false);
        }

        public void SetVariable(string name, string value)
        {
            // Uses Dictionary.Add, so setting the same name twice throws ArgumentException instead
            // of replacing the value.
            variables.Add(name, value);
        }
    }
}
