using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Models;
using Stimulsoft.Report;

namespace Brarovo.UI.PrintTemplates.Core.Providers
{
    /// <summary>Assembly charts (technological charts) for custom templates.</summary>
    public class AssemblyChartDataProvider : ITemplateDataProvider
    {
        private readonly List<IAssemblyChartData> items;

        public AssemblyChartDataProvider(IEnumerable<IAssemblyChartData> items)
        {
            this.items = items == null ? new List<IAssemblyChartData>() : items.ToList();
        }

        public IList<IAssemblyChartData> Items
        {
            get { return items; }
        }

        /// <summary>Assembly charts are printed as they are stored.</summary>
        public bool IsSavedDocument
        {
            get { return true; }
        }

        public void RegisterData(StiReport report)
        {
            report.RegData("Items", items);
        }
    }
}
