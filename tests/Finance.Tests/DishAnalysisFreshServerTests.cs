using System;
using System.Reflection;
using System.Threading;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI;
using Brarovo.UI.SalesAnalysis;
using Server.Tests;
using Xunit;

namespace Finance.Tests
{
    /// <summary>
    /// The dish analysis refreshed against a fresh server stand-in, which holds no sales.
    /// </summary>
    public class DishAnalysisFreshServerTests : IDisposable
    {
        private readonly ServerStandIn server = new ServerStandIn();

        public DishAnalysisFreshServerTests()
        {
            ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None);
        }

        public void Dispose()
        {
            ServerSession.Disconnect();
            server.Dispose();
        }

        [Fact]
        public void RefreshingTheDishAnalysisOfAStoreWithoutSalesShowsAnEmptyResult()
        {
            var store = new Store(Guid.NewGuid()) { NameLocal = "Main store" };
            ((IRMSEntityManager)EntityManager.INSTANCE).ApplyUpdate(new PersistedEntity[] { store });
            var preset = new AnalysisPreset { StoreFilter = new[] { store.Id }, FactorTypes = SalesAnalysisFactors.Dishes.DefaultFactors };

            // Refresh builds the model with its data: the reports of the period and of the base period.
            var model = new SalesAnalysisControlModel(null, AnalysisMode.Abc, preset, true, SalesAnalysisFactors.Dishes);

            Assert.Empty(model.DataSource);
        }

        [Fact]
        public void TheStoreTickedInTheDishAnalysisIsTickedAgainWhenTheScreenReopens()
        {
            var store = new Store(Guid.NewGuid()) { NameLocal = "Main store" };
            ((IRMSEntityManager)EntityManager.INSTANCE).ApplyUpdate(new PersistedEntity[] { store });
            var field = typeof(SalesAnalysisControl).GetField("storeSelection", BindingFlags.Instance | BindingFlags.NonPublic);

            // The user ticks the store and closes the screen, which keeps its preset.
            using (var screen = new SalesAnalysisControl(SalesAnalysisControlMode.DishAnalysis))
            {
                ((StoreSelectionControl)field.GetValue(screen)).SelectedItems = new[] { store };
                screen.CheckForClose();
            }

            using (var screen = new SalesAnalysisControl(SalesAnalysisControlMode.DishAnalysis))
                Assert.Equal(new[] { store }, ((StoreSelectionControl)field.GetValue(screen)).SelectedItems);
        }
    }
}
