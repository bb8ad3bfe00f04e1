using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Threading;

using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.NomenclatureManagement;
using Server.Tests;
using Xunit;

namespace Nomenclature.Tests
{
    /// <summary>
    /// The product scale editor's model against the server stand-in: a scale filled in the editor
    /// is saved as its dialog saves it and the scales list shows it with its sizes.
    /// </summary>
    public class ProductScalesTests : IDisposable
    {
        private readonly ServerStandIn server = new ServerStandIn();

        public ProductScalesTests()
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

        private static object Model(Form dialog)
        {
            return dialog.GetType().GetField("model", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
        }

        private static object LastSize(object model)
        {
            return ((IEnumerable)model.GetType().GetProperty("Sizes").GetValue(model)).Cast<object>().Last();
        }

        /// <summary>
        /// Adds a scale through the editor as its list does: once the dialog is up, the name and
        /// the sizes are typed in (each into the blank last row, which the editor then renews) and
        /// OK is pressed; a refused OK is followed by Cancel.
        /// </summary>
        private static ProductScaleWithSizes Add(string name, params string[] sizes)
        {
            EventHandler fill = null;
            fill = (sender, e) =>
            {
                var dialog = Application.OpenForms.OfType<ProductScaleDialog>().FirstOrDefault(f => f.Visible);
                if (dialog == null)
                    return;
                Application.Idle -= fill;
                dialog.Controls.Find("textEditScaleName", true).Single().Text = name;
                var model = Model(dialog);
                foreach (var size in sizes)
                {
                    var row = LastSize(model);
                    row.GetType().GetProperty("Name").SetValue(row, size);
                    row.GetType().GetProperty("ShortName").SetValue(row, size.Substring(0, 1));
                    model.GetType().GetMethod("AddEmptyRow").Invoke(model, null);
                }
                ((Button)dialog.Controls.Find("buttonOk", true).Single()).PerformClick();
                if (dialog.Visible)
                    dialog.Close();
            };
            EventHandler closeMessages = (sender, e) =>
            {
                foreach (var box in Application.OpenForms.OfType<DevExpress.XtraEditors.XtraMessageBoxForm>().Where(f => f.Visible).ToList())
                    box.Close();
            };
            Application.Idle += fill;
            Application.Idle += closeMessages;
            var result = ProductScaleDialog.AddProductScale();
            Application.Idle -= fill;
            Application.Idle -= closeMessages;
            return result;
        }

        private static ProductScaleWithSizes Save(string name, params string[] sizes)
        {
            var result = Add(name, sizes);
            Assert.NotNull(result);
            var deadline = DateTime.UtcNow.AddSeconds(20);
            while (EntityManager.INSTANCE.Get<ProductScale>(result.Scale.Id) == null
                   || EntityManager.INSTANCE.GetAll<ProductSize>(s => Equals(s.ProductScale, result.Scale)).Count < result.Sizes.Count)
            {
                Assert.True(DateTime.UtcNow < deadline, "the scale did not reach the entity cache");
                Thread.Sleep(100);
            }
            return result;
        }

        [Fact]
        public void SavedScaleShowsInTheScalesListWithItsSizesInOrder()
        {
            var saved = Save("Порции", "Малая", "Большая");
            var list = new ProductScalesModel();

            var at = list.TreeDataSource.IndexOf(list.TreeDataSource.Single(i => i.Id == saved.Scale.Id));
            Assert.Equal(new[] { "Малая", "Большая" },
                list.TreeDataSource.Skip(at + 1).Take(2).Cast<ProductSize>().Select(s => s.NameLocal));
            Assert.All(list.TreeDataSource.Skip(at + 1).Take(2), size => Assert.Equal(saved.Scale.Id, size.ParentId));
            var stored = list.GetScaleWithSizesFromEntityManager(EntityManager.INSTANCE.Get<ProductScale>(saved.Scale.Id));
            Assert.Equal("Б", stored.Sizes.Last().ShortName.Local);
        }

        [Fact]
        public void TheScalesScreenNamesEachScaleAndSize()
        {
            var saved = Save("Кружки", "Малая");
            using (var control = new ProductScalesControl())
            {
                Func<string, object> field = name => typeof(ProductScalesControl).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
                var tree = (DevExpress.XtraTreeList.TreeList)field("treeListProductScales");
                var column = field("columnName");
                Assert.Equal("Кружки", tree.FindNodeByFieldValue("Id", saved.Scale.Id).GetValue(column));
                Assert.Equal("Малая", tree.FindNodeByFieldValue("Id", saved.Sizes.Single().Id).GetValue(column));
            }
        }

        [Fact]
        public void EditorRefusesABlankOrTakenNameAndAScaleWithoutSizes()
        {
            Save("Объёмы", "0,3");

            Assert.Null(Add(" ", "Один"));
            Assert.Null(Add("Объёмы", "Два"));
            Assert.Null(Add("Пустая"));
            Assert.NotNull(Add("Другая", "Три"));
        }
    }
}
