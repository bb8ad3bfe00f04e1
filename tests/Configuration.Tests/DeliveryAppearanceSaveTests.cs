using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Configuration.DeliverySettings;
using Brarovo.Configuration.DeliverySettings.DeliveryAppearanceSettings;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.Managers;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;
using Server.Tests;
using Xunit;

namespace Configuration.Tests
{
    /// <summary>
    /// The delivery appearance tab of the menu saves its edits (settings switched on, a status's
    /// colour) on the server stand-in, and they come back into the entity cache.
    /// </summary>
    public class DeliveryAppearanceSaveTests : IDisposable
    {
        private readonly ServerStandIn server = new ServerStandIn();

        private readonly Form window = new Form();

        public DeliveryAppearanceSaveTests()
        {
            Assert.Equal(ConnectionResult.NoError, ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second);
            UpdateManager.INSTANCE.BeginListen();
            Brarovo.Framework.Common.MainFormInstance.MainForm = Brarovo.Framework.Common.MainFormInstance.MainForm ?? new Form();
            TabManager.TabManagerFactory = new RMSTabManagerFactory();
            // The main window's tabs, shown (a button clicks only when it can be seen).
            var tabs = new XtraTabControl { Dock = DockStyle.Fill };
            window.Controls.Add(tabs);
            window.Show();
            TabManager.SetInstance(tabs);
        }

        public void Dispose()
        {
            UpdateManager.INSTANCE.StopListen();
            ServerSession.Disconnect();
            server.Dispose();
            window.Dispose();
        }

        [Fact]
        public void SaveAndCloseStoresTheEditedColours()
        {
            // The server's settings, from its installation (switched off).
            WaitFor(() => EntityManager.INSTANCE.GetSingleton<Brarovo.Data.DeliveryAppearanceSettings>() != null);

            // Opened as the menu opens it: the tab manager builds the control and loads its data.
            TabManager.INSTANCE.AddOrSelectPage(new DeliveryAppearanceSettingsTabPage());
            var control = TabManager.INSTANCE.GetCurrentControl();
            Descendants(control).OfType<CheckEdit>().Single().Checked = true;
            var view = (ColumnView)Descendants(control).OfType<GridControl>().Single().MainView;
            var onWay = Enumerable.Range(0, view.RowCount).Select(i => (DeliveryAppearanceSettingsListRecord)view.GetRow(i)).Single(r => r.Status == DeliveryAppearanceStatus.ON_WAY);
            onWay.BackColor = System.Drawing.Color.FromArgb(0, 0, 200);
            Descendants(control).OfType<SimpleButton>().Single(b => b.Text == "Save and close").PerformClick();

            // Saved: the tab closed. A new session reads the settings from the server again.
            Assert.Null(TabManager.INSTANCE.GetCurrentControl());
            ServerSession.Disconnect();
            Assert.Equal(ConnectionResult.NoError, ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second);
            WaitFor(() => EntityManager.INSTANCE.GetSingleton<Brarovo.Data.DeliveryAppearanceSettings>()?.EnableSettings == true);
            var saved = EntityManager.INSTANCE.GetSingleton<Brarovo.Data.DeliveryAppearanceSettings>();
            Assert.Equal(200, saved.AppearanceSettings[DeliveryAppearanceStatus.ON_WAY].BackColorStatus.Blue);
        }

        private static void WaitFor(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.Elapsed < TimeSpan.FromSeconds(20))
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Assert.True(condition());
        }

        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (var inner in Descendants(child))
                    yield return inner;
            }
        }
    }
}
