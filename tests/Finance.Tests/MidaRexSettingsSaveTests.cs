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
            var department = new Department(Guid.NewGuid()) { NameLocal = "Loyalty centre" };
            FinanceServer.Store(department);
            // The server's settings record, connected: a department holds its password.
            var settings = new MidaRex1Settings(MidaRex1SettingsRepository.Instance.Singleton.Id) { Enabled = true, MainServerAddress = "http://localhost:7003", UseDefaultMqCredentials = true };
            settings.DepartmentSpecific[FinanceServer.WaitFor<Department>(department.Id)] = new MidaRex1DepartmentSettings(MidaRex1PosServerLocation.MAIN_CASH_REGISTER, null, "secret");
            Save(settings, s => s.Enabled);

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
                // Other screens find the record as installed again.
                Save(new MidaRex1Settings(settings.Id), s => !s.Enabled);
            }
        }

        [Fact]
        public void ConnectingAskedTheLoyaltyServerAndKeepsNoPasswordWhenItCannotBeReached()
        {
            var settings = new MidaRex1Settings(MidaRex1SettingsRepository.Instance.Singleton.Id) { Enabled = true, MainServerAddress = "http://localhost:7005", UseDefaultMqCredentials = true };
            Save(settings, s => s.Enabled);
            // As the main form does before any screen opens.
            Brarovo.Framework.Common.MainFormInstance.MainForm = Brarovo.Framework.Common.MainFormInstance.MainForm ?? new Form();
            var messages = new System.Collections.Generic.List<string>();
            DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => { messages.Add(args.Text); return DialogResult.OK; };

            var tab = new MidaRex1SettingsTabPage("Loyalty cards", null);
            var control = tab.CreateControl();
            try
            {
                using (var form = new Form())
                {
                    form.Controls.Add(control);
                    form.Show();
                    Assert.True(tab.LoadData(control));
                    var model = ((MidaRex1SettingsControl)control).Model;
                    Assert.False(model.BraratroCardWasConfigured);
                    // Without a password the save button connects: the loyalty server's WCF service
                    // (the boundary: no such service here) is asked for the departments' passwords.
                    Controls(control).OfType<Button>().Single(b => b.Text == model.ButtonSaveText).PerformClick();

                    Assert.Contains(messages, m => m == string.Format(Brarovo.UI.Properties.Resources.CannotConnectToQuarimexServer, "braratroCard"));
                    Assert.False(model.BraratroCardWasConfigured);
                }
            }
            finally
            {
                DevExpress.XtraEditors.XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
                // Other screens find the record as installed again.
                Save(new MidaRex1Settings(settings.Id), s => !s.Enabled);
            }
        }

        [Fact]
        public void BlankPortsAreSavedAsNoPort()
        {
            var model = new MidaRex1SettingsModel { UseDefaultMqCredentials = false, MqPort = "", PosServerLocationCallCenter = MidaRex1PosServerLocation.MANUAL, PosServerAddressCallCenter = "http://pos.example:9000", PosServerPortCallCenter = "" };

            var settings = model.UpdateEntity(new MidaRex1Settings(Guid.NewGuid()));

            Assert.Null(settings.MqPort);
            Assert.Equal("http://pos.example:9000/", settings.PosServerAddressCallCenter);
        }

        /// <summary>Saves the settings through the setup service and waits until the cache holds a record that passes the check.</summary>
        private static void Save(MidaRex1Settings settings, Func<MidaRex1Settings, bool> saved)
        {
            ServiceClientFactory.BrarovoSetupService.UpdateMidaRex1Settings(new ByValue<MidaRex1Settings>(settings)).CallSync();
            var deadline = DateTime.UtcNow.AddSeconds(20);
            while (!saved(EntityManager.INSTANCE.Get<MidaRex1Settings>(settings.Id)) && DateTime.UtcNow < deadline)
                Thread.Sleep(50);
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
