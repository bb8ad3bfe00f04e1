using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.MidaRex;
using Xunit;

namespace Finance.Tests
{
    /// <summary>
    /// The loyalty-card settings screen of the menu saves an edit of settings already connected
    /// (a department holds its password) on the server stand-in, and the edit comes back.
    /// </summary>
    [Collection(FinanceServerCollection.Name)]
    public class MidaRexSettingsSaveTests
    {
        public MidaRexSettingsSaveTests(FinanceServer server)
        {
        }

        [Fact]
        public void SaveOfConnectedSettingsReachesTheServer()
        {
            // The server's default loyalty discount type.
            var discount = new DiscountCardType(Guid.NewGuid()) { IsDefaultMidaRex1 = true };
            FinanceServer.Store(discount);
            FinanceServer.WaitFor<DiscountCardType>(discount.Id);
            var department = new Department(Guid.NewGuid()) { NameLocal = "Loyalty centre" };
            FinanceServer.Store(department);
            var settings = new MidaRex1Settings(Guid.NewGuid()) { Enabled = true, MainServerAddress = "http://localhost:7003", UseDefaultMqCredentials = true };
            settings.DepartmentSpecific[FinanceServer.WaitFor<Department>(department.Id)] = new MidaRex1DepartmentSettings(MidaRex1PosServerLocation.MAIN_CASH_REGISTER, null, "secret");
            ServiceClientFactory.BrarovoSetupService.UpdateMidaRex1Settings(new ByValue<MidaRex1Settings>(settings)).CallSync();
            FinanceServer.WaitFor<MidaRex1Settings>(settings.Id);

            var tab = new MidaRex1SettingsTabPage("Loyalty cards", null);
            var control = tab.CreateControl();
            using (var form = new Form())
            {
                form.Controls.Add(control);
                form.Show();
                Assert.True(tab.LoadData(control));
                var address = Controls(control).OfType<TextBox>().Single(t => t.Text == "http://localhost:7003");
                address.Text = "http://localhost:7004";
                Controls(control).OfType<Button>().Single(b => b.Text == ((MidaRex1SettingsControl)control).Model.ButtonSaveText).PerformClick();

                var deadline = DateTime.UtcNow.AddSeconds(20);
                while (EntityManager.INSTANCE.Get<MidaRex1Settings>(settings.Id).MainServerAddress != "http://localhost:7004" && DateTime.UtcNow < deadline)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
            }
            var saved = EntityManager.INSTANCE.Get<MidaRex1Settings>(settings.Id);
            try
            {
                Assert.Equal("http://localhost:7004", saved.MainServerAddress);
                Assert.Equal("secret", saved.DepartmentSpecific.Values.Single().Password);
            }
            finally
            {
                // Other screens find no live settings record again.
                saved.Deleted = true;
                ServiceClientFactory.BrarovoSetupService.UpdateMidaRex1Settings(new ByValue<MidaRex1Settings>(saved)).CallSync();
                FinanceServer.Store(new DiscountCardType(discount.Id) { Deleted = true });
            }
        }

        private static System.Collections.Generic.IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (var inner in Controls(child))
                    yield return inner;
            }
        }
    }
}
