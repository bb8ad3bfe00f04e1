using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Configuration.Evotor;
using Brarovo.Data;
using Brarovo.Framework.Data;
using DevExpress.XtraGrid.Views.Grid;
using Server.Tests;
using Xunit;

namespace Configuration.Tests
{
    // The external cash registers tab against the server stand-in: a register of a point of sale
    // gets a pairing code from its row's button, and a code awaiting connection is revoked there.
    public class ExternalCashRegistersTabTests : IDisposable
    {
        private readonly ServerStandIn server = new ServerStandIn();

        public ExternalCashRegistersTabTests()
        {
            var connected = ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second;
            Assert.Equal(ConnectionResult.NoError, connected);
            UpdateManager.INSTANCE.BeginListen();
            Brarovo.Framework.Common.MainFormInstance.MainForm = Brarovo.Framework.Common.MainFormInstance.MainForm ?? new Form();
        }

        public void Dispose()
        {
            UpdateManager.INSTANCE.StopListen();
            ServerSession.Disconnect();
            server.Dispose();
        }

        private static void WaitFor(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.Elapsed < TimeSpan.FromSeconds(20))
            {
                Thread.Sleep(100);
            }
            Assert.True(condition());
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>A virtual register used by a point of sale of a group, as stored on the server.</summary>
        private static CashRegister StoredRegister(string name, CashRegisterConnectingStatus status)
        {
            var register = (CashRegister)DeviceHierarchy.DeviceTypes.First(type => type.JavaDevice == "CashRegister")
                .CreateDevice(Guid.NewGuid(), null, new ChequePrinterStub { Name = "ChequePrinterStub" }, name);
            register.Status = status;
            ServiceClientFactory.AgentService.SetupDevice(new ByValue<AgentDevice>(register)).CallSync();
            var group = new Group(Guid.NewGuid()) { Name = new LocalizableValue(name), ServiceMode = GroupServiceMode.TABLE_SERVICE };
            group.PointsOfSale = new System.Collections.Generic.List<PointOfSale> { new PointOfSale(Guid.NewGuid(), new LocalizableValue(name), register) };
            ServiceClientFactory.CorporationService.UpdateRMSCorporatedHierarchy(null, null, group).CallSync();
            WaitFor(() => EntityManager.INSTANCE.Get<CashRegister>(register.Id) != null && EntityManager.INSTANCE.Get<Group>(group.Id) != null);
            return register;
        }

        /// <summary>The tab as the settings open it, loaded.</summary>
        private static ExternalCashRegistersForm OpenTab()
        {
            var tab = new ExternalCashRegisterTab("External cash registers");
            var control = (ExternalCashRegistersForm)tab.CreateControl();
            // The size of the main window's tab page.
            control.Size = new System.Drawing.Size(988, 891);
            Assert.True(tab.LoadData(control));
            return control;
        }

        private static ExternalCashRegisterRecord Row(ExternalCashRegistersForm control, Guid registerId)
        {
            var view = Field<GridView>(control, "gridViewCashRegisters");
            return Enumerable.Range(0, view.RowCount).Select(i => (ExternalCashRegisterRecord)view.GetRow(i)).Single(r => r.CashRegister.Id == registerId);
        }

        /// <summary>The user clicks the action button of the register's row.</summary>
        private static void ClickButton(ExternalCashRegistersForm control, Guid registerId)
        {
            var view = Field<GridView>(control, "gridViewCashRegisters");
            var button = Field<DevExpress.XtraGrid.Columns.GridColumn>(control, "columnActionButton");
            var point = Enumerable.Range(0, 100).SelectMany(y => Enumerable.Range(0, 200).Select(x => new System.Drawing.Point(x * 10, y * 10)))
                .First(p => view.CalcHitInfo(p).InRowCell && view.CalcHitInfo(p).Column == button
                    && ((ExternalCashRegisterRecord)view.GetRow(view.CalcHitInfo(p).RowHandle)).CashRegister.Id == registerId);
            control.GetType().GetMethod("gridViewCashRegisters_MouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { view, new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0) });
        }

        [Fact]
        public void GenerateCodeButtonGetsACodeFromTheServerThatTheListShowsAgain()
        {
            var register = StoredRegister("Bar register", CashRegisterConnectingStatus.NotConnected);
            var control = OpenTab();
            Assert.Null(Row(control, register.Id).Code);

            ClickButton(control, register.Id);

            var code = Row(control, register.Id).Code;
            Assert.False(string.IsNullOrEmpty(code));
            Assert.True(Row(control, register.Id).ExpiredDateTime > DateTime.Now);
            control.LoadData();
            Assert.Equal(code, Row(control, register.Id).Code);
        }

        [Fact]
        public void RemoveCodeButtonRevokesACodeAwaitingConnectionOnTheServer()
        {
            var register = StoredRegister("Hall register", CashRegisterConnectingStatus.AwaitingConnection);
            Assert.NotNull(ServiceClientFactory.AgentService.RefreshCashRegisterToken(register).CallSync());
            var control = OpenTab();
            Assert.False(string.IsNullOrEmpty(Row(control, register.Id).Code));

            ClickButton(control, register.Id);

            Assert.Equal(string.Empty, Row(control, register.Id).Code);
            control.LoadData();
            Assert.Null(Row(control, register.Id).Code);
        }
    }
}
