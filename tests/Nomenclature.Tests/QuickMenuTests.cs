using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.NomenclatureManagement;
using Server.Tests;
using Xunit;

namespace Nomenclature.Tests
{
    /// <summary>
    /// The quick menu editor below its WPF button grid (WPF does not run under Mono, and the
    /// editor builds the grid in its constructor): its menus are saved with the call its save
    /// button makes and read back from the server through the editor's menu cache, by department
    /// and by section, as the editor loads them.
    /// </summary>
    public class QuickMenuTests : IDisposable
    {
        private readonly ServerStandIn server = new ServerStandIn();

        public QuickMenuTests()
        {
            Assert.Equal(ConnectionResult.NoError,
                ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second);
            MainFormInstance.MainForm = MainFormInstance.MainForm ?? new Form();
            UpdateManager.INSTANCE.BeginListen();
        }

        public void Dispose()
        {
            ServerSession.Disconnect();
            server.Dispose();
        }

        private static T Save<T>(T entity) where T : PersistedEntity
        {
            var update = new RemoteMethodCaller("quickMenuTest", "update" + typeof(T).Name);
            update.AddArg("entity", typeof(T));
            update.CreateCall<object>(entity).CallSync();
            Until(() => EntityManager.INSTANCE.Get<T>(entity.Id) != null);
            return EntityManager.INSTANCE.Get<T>(entity.Id);
        }

        private static void Until(Func<bool> done)
        {
            var deadline = DateTime.UtcNow.AddSeconds(20);
            while (!done())
            {
                Assert.True(DateTime.UtcNow < deadline, "the server's change did not arrive");
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        /// <summary>Saves the menus as the editor's save button does.</summary>
        private static void SaveMenus(params QuickLabels[] menus)
        {
            var call = ServiceClientFactory.ProductsService.SaveOrUpdateQuickLabels(menus.Select(m => new ByValue<QuickLabels>(m)).ToList());
            Assert.True(new Brarovo.UI.Common.AsyncCallHelper(MainFormInstance.MainForm).Call(call));
        }

        /// <summary>The editor's menu cache (QuickLabelsCache): reloaded, then asked as the editor asks.</summary>
        private static QuickLabels Cached(string method, object place)
        {
            var type = typeof(FastMenuEditorTab).Assembly.GetType("Brarovo.UI.NomenclatureManagement.QuickLabelsCache");
            var cache = type.GetField("INSTANCE").GetValue(null);
            type.GetMethod("UpdateCache").Invoke(cache, null);
            return (QuickLabels)type.GetMethod(method).Invoke(cache, new[] { place });
        }

        [Fact]
        public void SavedMenusReadBackByDepartmentAndSectionAndARemovedMenuIsGone()
        {
            var tea = Save(new Product(Guid.NewGuid()) { NameLocal = "Чай", Type = ProductType.DISH });
            var department = Save(new Department(Guid.NewGuid()) { NameLocal = "Центр" });
            var hall = Save(new RestaurantSection(Guid.NewGuid()) { Name = "Зал" });
            var own = new QuickLabels(Guid.NewGuid(), false, department, null, DateTime.Now) { PageNames = new List<string> { "Напитки" } };
            own.Labels[new LabelPosition(null, 0, 1, 2)] = tea.Id;
            var ofHall = new QuickLabels(Guid.NewGuid(), false, department, hall, DateTime.Now);

            SaveMenus(own, ofHall);
            Until(() => EntityManager.INSTANCE.Get<QuickLabels>(own.Id) != null && EntityManager.INSTANCE.Get<QuickLabels>(ofHall.Id) != null);

            // The department's own menu is the one without a section, with its buttons and pages.
            var read = Cached("GetAllNotDeletedQuickLabelsByDepartment", department);
            Assert.Equal(own.Id, read.Id);
            Assert.Equal(tea.Id, read.Labels[new LabelPosition(null, 0, 1, 2)]);
            Assert.Equal(new[] { "Напитки" }, read.PageNames);
            Assert.Equal(ofHall.Id, Cached("GetAllNotDeletedQuickLabelsBySection", hall).Id);

            // Removing the section's menu (the editor marks it deleted and saves it): it is gone.
            var removed = (QuickLabels)ofHall.DeepClone(ofHall.Id);
            removed.Deleted = true;
            SaveMenus(removed);
            Until(() => EntityManager.INSTANCE.Get<QuickLabels>(ofHall.Id).Deleted);
            Assert.Null(Cached("GetAllNotDeletedQuickLabelsBySection", hall));
        }
    }
}
