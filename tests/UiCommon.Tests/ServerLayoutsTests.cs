using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI;
using Brarovo.UI.Common;
using DevExpress.XtraEditors;
using Server.Tests;
using Xunit;

namespace UiCommon.Tests
{
    /// <summary>The report layouts kept on the server, as the dishes pivot report saves and removes them.</summary>
    public class ServerLayoutsTests : IDisposable
    {
        private readonly ServerStandIn server = new ServerStandIn();

        private readonly Form mainForm = MainFormInstance.MainForm;

        public ServerLayoutsTests()
        {
            MainFormInstance.MainForm = null;
            Assert.Equal(ConnectionResult.NoError,
                ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second);
            UpdateManager.INSTANCE.BeginListen();
        }

        public void Dispose()
        {
            UpdateManager.INSTANCE.StopListen();
            ServerSession.Disconnect();
            server.Dispose();
            MainFormInstance.MainForm = mainForm;
        }

        private static void WaitFor(Func<bool> done, string what)
        {
            var deadline = DateTime.UtcNow.AddSeconds(20);
            while (!done())
            {
                Assert.True(DateTime.UtcNow < deadline, what);
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        private static bool Listed(string name)
        {
            var list = StoreReportManagerSetupList.INSTANCE;
            return list != null && list.List.ContainsKey(StoreReportManagerSetupType.SalesReport) && list.List[StoreReportManagerSetupType.SalesReport].ContainsKey(name);
        }

        [Fact]
        public void ALayoutSavedAsANamedReportIsListedAgainAndRemoved()
        {
            // The server already keeps a shared layout of the sales report.
            ServiceClientFactory.StoreReportsService.AddStoreReportManagerSetup("Shared", "<layout/>", null, true, StoreReportManagerSetupType.SalesReport).CallSync();
            WaitFor(() => Listed("Shared"), "the stored layout list did not arrive");
            var window = new Form();
            try
            {
                var report = new DishesControlPivot("Dishes");
                window.Controls.Add(report);
                window.Show();
                var helper = (ServerLayoutSaveHelper)typeof(DishesControlPivot).GetField("serverLayoutSaveHelper", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(report);
                helper.ShowSetup = true;
                Func<string, SimpleButton> button = name => (SimpleButton)typeof(ServerLayoutSaveHelper).GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(helper);

                // "Save as": the user names a shared layout in its dialog.
                using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    timer.Tick += (sender, e) =>
                    {
                        var form = Application.OpenForms.OfType<SetStoreSetupDataForm>().FirstOrDefault(f => f.Visible);
                        if (form == null)
                            return;
                        timer.Stop();
                        form.SetupName = "By dish";
                        form.isShared = true;
                        form.DialogResult = DialogResult.OK;
                    };
                    timer.Start();
                    button("sbSavaAS").PerformClick();
                }
                WaitFor(() => Listed("By dish"), "the saved layout was not listed again");
                Assert.Equal(helper.SaveLayout(), StoreReportManagerSetupList.INSTANCE.List[StoreReportManagerSetupType.SalesReport]["By dish"].LayoutXML);
                helper.RefreshCB();
                Assert.Contains("By dish", helper.cbSavedSetups.Properties.Items.Cast<object>());

                // Removing the chosen layout takes it off the server's list.
                helper.cbSavedSetups.EditValue = "By dish";
                button("sbDelete").PerformClick();
                ServiceClientFactory.StoreReportsService.AddStoreReportManagerSetup("Later", "<layout/>", null, true, StoreReportManagerSetupType.SalesReport).CallSync();
                WaitFor(() => Listed("Later"), "the server's list did not arrive again");
                Assert.False(Listed("By dish"));
                Assert.True(Listed("Shared"));
            }
            finally
            {
                window.Dispose();
            }
        }
    }
}
