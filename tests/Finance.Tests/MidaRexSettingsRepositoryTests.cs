using System;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.MidaRex;
using Xunit;

namespace Finance.Tests
{
    /// <summary>
    /// The MidaRex settings are one record: the repository finds the live one in the entity
    /// cache, ignores deleted copies, and reports the integration on only while that record says so.
    /// </summary>
    [Collection(FinanceServerCollection.Name)]
    public class MidaRexSettingsRepositoryTests
    {
        [Fact]
        public void TheLiveSettingsRecordIsTheSingletonAndTellsWhetherTheIntegrationIsOn()
        {
            var manager = (IRMSEntityManager)EntityManager.INSTANCE;
            var repository = MidaRex1SettingsRepository.Instance;
            // The server's record, off as installed.
            var installed = repository.Singleton;
            Assert.False(repository.IsEnabled);

            var old = new MidaRex1Settings(Guid.NewGuid()) { Deleted = true, Enabled = true };
            var live = new MidaRex1Settings(installed.Id) { Enabled = true, MainServerAddress = "http://localhost:7001" };
            manager.ApplyUpdate(new PersistedEntity[] { old, live });
            try
            {
                Assert.Same(live, repository.Singleton);
                Assert.True(repository.IsEnabled);

                manager.ApplyUpdate(new PersistedEntity[] { new MidaRex1Settings(live.Id) { Enabled = false } });
                Assert.False(repository.IsEnabled);

                manager.ApplyUpdate(new PersistedEntity[] { new MidaRex1Settings(live.Id) { Deleted = true } });
                Assert.False(repository.SingletonExists);
                Assert.Null(repository.TryGetSingleton);
            }
            finally
            {
                manager.ApplyUpdate(new PersistedEntity[] { installed });
            }
        }
    
        [Fact]
        public void TheSettingsTabShowsTheStoredSettings()
        {
            var manager = (IRMSEntityManager)EntityManager.INSTANCE;
            var installed = MidaRex1SettingsRepository.Instance.Singleton;
            manager.ApplyUpdate(new PersistedEntity[] { new MidaRex1Settings(installed.Id) { Enabled = true, MainServerAddress = "http://localhost:7002" } });
            try
            {
                var tab = new MidaRex1SettingsTabPage("Loyalty cards", null);
                var control = tab.CreateControl();
                using (var form = new System.Windows.Forms.Form())
                {
                    form.Controls.Add(control);
                    form.CreateControl();
                    Assert.True(tab.LoadData(control));

                    Assert.Contains(Texts(control), text => text == "http://localhost:7002");
                }
            }
            finally
            {
                manager.ApplyUpdate(new PersistedEntity[] { installed });
            }
        }

        private static System.Collections.Generic.IEnumerable<string> Texts(System.Windows.Forms.Control parent)
        {
            foreach (System.Windows.Forms.Control child in parent.Controls)
            {
                if (child is System.Windows.Forms.TextBox)
                {
                    yield return child.Text;
                }
                foreach (var text in Texts(child))
                {
                    yield return text;
                }
            }
        }
    }
}
