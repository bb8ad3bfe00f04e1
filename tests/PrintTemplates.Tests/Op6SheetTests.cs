using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Brarovo.Data;
using Brarovo.UI.PrintTemplates.Utils;
using Server.Tests;
using Xunit;

namespace PrintTemplates.Tests
{
    /// <summary>The OP-6 sales sheet the cash desks screen prints for a session, from the session's sales report.</summary>
    [Collection("Server stand-in")]
    public class Op6SheetTests
    {
        private static Dictionary<string, object> Sale(string department, string dish, decimal amount)
        {
            return new Dictionary<string, object> { { "Department", department }, { "DishName", dish }, { "DishCode", "01" }, { "DishMeasureUnit", "pcs" }, { "DishAmount", amount } };
        }

        [Fact]
        public void EachDepartmentOfTheSessionsSalesGetsASheetWithItsDishes()
        {
            using (var server = new ServerStandIn())
            {
                Assert.Equal(ConnectionResult.NoError, ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second);
                try
                {
                    var olap = new Op6OlapReport(System.Guid.NewGuid(), new System.DateTime(2026, 12, 14));
                    var report = new Report { Data = new List<Dictionary<string, object>> { Sale("Hall", "Soup", 3m), Sale("Hall", "Tea", 5m), Sale("Terrace", "Soup", 2m) } };

                    var data = olap.CreateData(report);
                    var factory = olap.CreateFactory(data);

                    Assert.Equal(2, factory.Count);
                    var hall = data.Single(d => d.Value.Count() == 2).Value.ToList();
                    Assert.Equal(new[] { "Soup", "Tea" }, hall.Select(i => i.ProductName));
                    Assert.Equal(8m, hall.Sum(i => i.Amount));
                    Assert.Equal(2, factory.GenerateReports(() => false, () => { }).Count());
                }
                finally
                {
                    ServerSession.Disconnect();
                }
            }
        }
    }
}
