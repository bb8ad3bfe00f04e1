using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.UI;

namespace Brarovo.Configuration.DeliveryHeatMap
{
    /// <summary>
    /// The delivery heat map: the cities and streets of the deliveries, as the server's deliveries
    /// report groups them.
    /// </summary>
    public class DeliveryHeatMapTabPage : EntityListTab<DeliveryHeatMapRecord>
    {
        private const string CityField = "City";
        private const string StreetField = "Street";

        public DeliveryHeatMapTabPage()
            : base(UI.Properties.CommonBackOfficeResources.DeliveryReports)
        {
        }

        protected override void Setup(EntityListControl<DeliveryHeatMapRecord> control)
        {
            control.AddButton("buttonRefresh", () => control.Reload());
        }

        protected override IEnumerable<DeliveryHeatMapRecord> LoadRecords()
        {
            var report = ServiceClientFactory.OlapReportService.BuildReport(OlapReports.DELIVERIES, false,
                new List<string> { CityField, StreetField }, new List<string>(), new List<string>(),
                new Dictionary<string, FilterCriteria>()).CallSync();
            if (report == null)
                return null;
            return (report.Data ?? new List<Dictionary<string, object>>())
                .Select(row => new DeliveryHeatMapRecord(ValueOf(row, CityField), ValueOf(row, StreetField)))
                .ToList();
        }

        private static string ValueOf(Dictionary<string, object> row, string field)
        {
            object value;
            return row.TryGetValue(field, out value) && value != null ? value.ToString() : null;
        }

        protected override string[] Fields
        {
            get { return new[] { CityField, StreetField }; }
        }
    }
}
