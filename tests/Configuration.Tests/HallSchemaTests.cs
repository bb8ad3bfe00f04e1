using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI;
using Server.Tests;
using Xunit;

namespace Configuration.Tests
{
    // The table schema of a hall, created in its dialog as the schema list's "new" opens it,
    // against the server stand-in.
    public class HallSchemaTests : IDisposable
    {
        private readonly ServerStandIn server = new ServerStandIn();

        public HallSchemaTests()
        {
            var connected = ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second;
            Assert.Equal(ConnectionResult.NoError, connected);
            UpdateManager.INSTANCE.BeginListen();
        }

        public void Dispose()
        {
            UpdateManager.INSTANCE.StopListen();
            ServerSession.Disconnect();
            server.Dispose();
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        [Fact]
        public void ASchemaCreatedForAHallIsKeptUnderItsName()
        {
            var hall = new RestaurantSection(Guid.NewGuid()) { NameLocal = "Terrace" };
            hall.Tables.Add(new Table(Guid.NewGuid(), new LocalizableValue("T1"), 1, 0));
            var update = new RemoteMethodCaller("configurationTest", "updateRestaurantSection");
            update.AddArg("section", typeof(RestaurantSection));
            update.CreateCall<object>(hall).CallSync();
            var watch = Stopwatch.StartNew();
            while (EntityManager.INSTANCE.Get<RestaurantSection>(hall.Id) == null && watch.Elapsed < TimeSpan.FromSeconds(20))
                Thread.Sleep(100);

            using (var dialog = new CreateNewSchema())
            {
                dialog.Show();
                // The user picks the hall, names the schema and presses Create.
                Field<DevExpress.XtraEditors.ComboBoxEdit>(dialog, "comboBoxSection").EditValue = EntityManager.INSTANCE.Get<RestaurantSection>(hall.Id);
                Field<DevExpress.XtraEditors.MemoEdit>(dialog, "textEditName").Text = "Summer layout";
                Field<DevExpress.XtraEditors.SimpleButton>(dialog, "buttonCreate").PerformClick();

                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                var schema = EntityManager.INSTANCE.Get<RestaurantSectionSchema>(dialog.SchemaID);
                Assert.Equal("Summer layout", schema.Name);
                Assert.Equal(hall.Id, schema.Section.Id);
            }
        }

        [Fact]
        public void ASchemaMadeMainInTheSchemaListIsTheHallsSchema()
        {
            var hall = new RestaurantSection(Guid.NewGuid()) { NameLocal = "Terrace" };
            hall.Tables.Add(new Table(Guid.NewGuid(), new LocalizableValue("T1"), 1, 0));
            var update = new RemoteMethodCaller("configurationTest", "updateRestaurantSection");
            update.AddArg("section", typeof(RestaurantSection));
            update.CreateCall<object>(hall).CallSync();
            var schemaId = ServiceClientFactory.TablesEditorService.CreateSchema("Hall plan", hall.Id).CallSync().Value;

            using (var form = new Form())
            {
                var list = new SchemesListGrid();
                form.Controls.Add(list);
                form.Show();
                var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "viewSchemes");
                list.LoadData();
                // The row shows the schema as made, by whom too; the user makes it the hall's main one.
                Assert.Equal("Hall plan", view.GetRowCellDisplayText(0, view.Columns["Name"]));
                Assert.Equal("Administrator", view.GetRowCellDisplayText(0, view.Columns["Modifier"]));
                Field<DevExpress.XtraEditors.SimpleButton>(list, "buttonMakeMain").PerformClick();

                var watch = Stopwatch.StartNew();
                while (EntityManager.INSTANCE.Get<RestaurantSection>(hall.Id).SectionSchema?.Id != schemaId && watch.Elapsed < TimeSpan.FromSeconds(20))
                    Thread.Sleep(100);
                Assert.Equal(schemaId, EntityManager.INSTANCE.Get<RestaurantSection>(hall.Id).SectionSchema?.Id);
            }
        }

        [Fact]
        public void TheSchemaMadeMainLastIsTheOneTickedAsMainInTheSchemaList()
        {
            var hall = new RestaurantSection(Guid.NewGuid()) { NameLocal = "Main hall" };
            var update = new RemoteMethodCaller("configurationTest", "updateRestaurantSection");
            update.AddArg("section", typeof(RestaurantSection));
            update.CreateCall<object>(hall).CallSync();
            ServiceClientFactory.TablesEditorService.CreateSchema("Day plan", hall.Id).CallSync();
            ServiceClientFactory.TablesEditorService.CreateSchema("Night plan", hall.Id).CallSync();

            using (var form = new Form())
            {
                var list = new SchemesListGrid();
                form.Controls.Add(list);
                form.Show();
                list.LoadData();
                var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "viewSchemes");
                Func<string, bool> main = name => Enumerable.Range(0, view.RowCount).Any(row => view.GetRowCellDisplayText(row, view.Columns["Name"]) == name && (bool)view.GetRowCellValue(row, view.Columns["Main"]));
                // The user makes one plan main, then the other.
                foreach (var name in new[] { "Day plan", "Night plan" })
                {
                    view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(row => view.GetRowCellDisplayText(row, view.Columns["Name"]) == name);
                    Field<DevExpress.XtraEditors.SimpleButton>(list, "buttonMakeMain").PerformClick();
                    var watch = Stopwatch.StartNew();
                    while (!main(name) && watch.Elapsed < TimeSpan.FromSeconds(20))
                        Application.DoEvents();
                }

                Assert.True(main("Night plan"));
                Assert.False(main("Day plan"));
            }
        }
    }
}
