using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Office;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.BraratroWeb;
using Server.Tests;
using Xunit;

namespace UiCommon.Tests
{
    /// <summary>
    /// A web-office page's link in a chain with several departments: the user picks the department
    /// in the corporation dialog, and the link carries the token the web office gives.
    /// </summary>
    public class WebOfficeDepartmentDialogTests : IDisposable
    {
        private readonly ServerStandIn server = new ServerStandIn();
        private readonly Form mainForm = MainFormInstance.MainForm;
        private readonly BackVisualizationMode edition = Edition.CurrentEdition;

        public WebOfficeDepartmentDialogTests()
        {
            // Without a main form the service call's wait dialog does not disable a parent window
            // (a user32 call that Mono lacks).
            MainFormInstance.MainForm = null;
            Assert.Equal(ConnectionResult.NoError,
                ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second);
            UpdateManager.INSTANCE.BeginListen();
        }

        public void Dispose()
        {
            Edition.CurrentEdition = edition;
            UpdateManager.INSTANCE.StopListen();
            ServerSession.Disconnect();
            server.Dispose();
            MainFormInstance.MainForm = mainForm;
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(owner);
        }

        [Fact]
        public void TheLinkIsMadeAfterTheUserPicksTheDepartmentInTheDialog()
        {
            // The server's corporation, with a second department under it beside its own.
            var harbour = new Department(Guid.NewGuid()) { NameLocal = "Harbour", CEParent = Brarovo.Common.CompanySetup.Corporation };
            ServiceClientFactory.CorporationService.UpdateRMSCorporatedHierarchy(null, null, harbour).CallSync();
            var deadline = DateTime.UtcNow.AddSeconds(20);
            while ((!EntityManager.INSTANCE.Contains<Department>(harbour.Id) || EntityManager.INSTANCE.GetSingleton<UocReplicationState>() == null) && DateTime.UtcNow < deadline)
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }
            // The chain's head office: with two departments none stands alone.
            Edition.CurrentEdition = BackVisualizationMode.SuperNettop;

            var okBeforeChoice = true;
            var shown = false;
            string link;
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, args) =>
                {
                    var dialog = Application.OpenForms.OfType<CheckedCorporationDialog>().FirstOrDefault(f => f.Visible);
                    if (dialog == null)
                        return;
                    timer.Stop();
                    shown = true;
                    try
                    {
                        var ok = Field<Button>(dialog, "buttonOk");
                        okBeforeChoice = ok.Enabled;
                        Field<CheckedCorporationObjectControl>(dialog, "checkedCorporationObjectControl")
                            .CheckItems(new[] { EntityManager.INSTANCE.Get<Department>(harbour.Id) });
                        ok.PerformClick();
                    }
                    finally
                    {
                        if (dialog.Visible && dialog.DialogResult == DialogResult.None)
                            dialog.DialogResult = DialogResult.Cancel;
                    }
                };
                timer.Start();
                link = ExternalLinksRepository.GetBraratroWebLink(BraratroWebLinkType.SalesForecast);
            }

            Assert.True(shown);
            Assert.False(okBeforeChoice);
            var address = EntityManager.INSTANCE.GetSingleton<UocReplicationState>().BraratroWebAddress;
            Assert.StartsWith(address + "/api/backoffice/goto?key=", link);
            Assert.True(link.Length > (address + "/api/backoffice/goto?key=").Length);
        }
    }
}
