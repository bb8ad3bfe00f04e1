using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.NomenclatureManagement;
using Brarovo.UI.NomenclatureManagement.ProductTags.ProductTagsEditor;
using Server.Tests;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Nomenclature.Tests
{
    /// <summary>
    /// The measure unit and product tag editors against the server stand-in: the test connects
    /// with the shipped user (behind the licence gate), opens the dialog as its list does, fills
    /// it and presses OK; what is saved comes back from the server into the entity cache.
    /// </summary>
    public class NomenclatureEditorsTests : IDisposable
    {
        private readonly ServerStandIn server = new ServerStandIn();

        public NomenclatureEditorsTests()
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

        private static T WaitFor<T>(Func<T, bool> match) where T : PersistedEntity
        {
            var deadline = DateTime.Now.AddSeconds(20);
            while (DateTime.Now < deadline)
            {
                var found = EntityManager.INSTANCE.GetAll<T>(match).FirstOrDefault();
                if (found != null)
                    return found;
                Application.DoEvents();
                Thread.Sleep(100);
            }
            throw new TimeoutException(typeof(T).Name + " did not arrive");
        }

        private static Control Find(Form form, string name)
        {
            return form.Controls.Find(name, true).Single();
        }

        /// <summary>Shows the dialog modally; once shown, fills it and presses the named button.</summary>
        private static DialogResult Run(Form dialog, Action fill, string button)
        {
            dialog.Shown += (sender, e) =>
            {
                fill();
                ((Button)Find(dialog, button)).PerformClick();
                // A refused OK leaves the dialog open: it is then closed as Cancel does.
                if (dialog.Visible)
                    dialog.Close();
            };
            return dialog.ShowDialog();
        }

        private static DialogResult RunUnitEditor(MeasureUnitEditor editor, string name, string shortName, string code)
        {
            return Run(editor, () =>
            {
                Find(editor, "textName").Text = name;
                Find(editor, "textShortName").Text = shortName;
                Find(editor, "textCode").Text = code;
            }, "buttonOK");
        }

        private static MeasureUnit SaveUnit(MeasureUnit unit)
        {
            // As the measure unit list saves what its editor returns.
            ServiceClientFactory.ProductsService.CreateOrUpdateMeasureUnit(new ByValue<MeasureUnit>(unit), false).CallSync();
            return WaitFor<MeasureUnit>(u => u.Id == unit.Id);
        }

        [Fact]
        public void MeasureUnitEditorSavesANewUnitThatReadsBack()
        {
            var editor = new MeasureUnitEditor();
            Assert.Equal(DialogResult.OK, RunUnitEditor(editor, " Коробка ", "кор", "BOX"));

            var stored = SaveUnit(editor.MeasureUnit);

            Assert.Equal("Коробка", stored.FullName.Local);
            Assert.Equal("кор", stored.NameLocal);
            Assert.Equal("BOX", stored.Code);
        }

        [Fact]
        public void MeasureUnitEditorRefusesNamesAnotherUnitHasButNotItsOwn()
        {
            var box = new MeasureUnitEditor();
            RunUnitEditor(box, "Ящик", "ящ", "");
            var stored = SaveUnit(box.MeasureUnit);

            // Another unit may not take the same full name (case aside) or short name.
            var other = new MeasureUnitEditor();
            Assert.NotEqual(DialogResult.OK, RunUnitEditor(other, "ЯЩИК", "шт2", ""));
            Assert.NotEqual(DialogResult.OK, RunUnitEditor(new MeasureUnitEditor(), "Палета", "ящ", ""));
            Assert.Equal(string.Empty, other.MeasureUnit.FullName.Local);

            // The unit itself keeps its names when it is edited.
            var again = new MeasureUnitEditor((MeasureUnit)stored.CreateCopy());
            Assert.Equal(DialogResult.OK, RunUnitEditor(again, "Ящик", "ящ", "CRT"));
            Assert.Equal("CRT", again.MeasureUnit.Code);
        }

        private static DialogResult RunTagEditor(ProductTagsEditorDialog dialog, string groupName, params string[] tags)
        {
            return Run(dialog, () =>
            {
                Find(dialog, "textEditGroupName").Text = groupName;
                var records = (BindingList<ProductTagsEditorRecord>)((Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid)Find(dialog, "brarovoGrid")).DataSource;
                foreach (var tag in tags)
                    records.Add(new ProductTagsEditorRecord { Name = tag });
            }, "buttonOk");
        }

        [Fact]
        public void TagEditorSavesTheGroupWithItsTags()
        {
            Assert.Equal(DialogResult.OK, RunTagEditor(new ProductTagsEditorDialog(null), "Острота", "Острое", "Неострое"));

            var group = WaitFor<ProductTagGroup>(g => g.NameLocal == "Острота");
            WaitFor<ProductTag>(t => t.NameLocal == "Неострое");

            Assert.Equal(new[] { "Неострое", "Острое" }, group.GetTags().Select(t => t.NameLocal).OrderBy(n => n));
            Assert.True(group.GetTags().All(t => Equals(t.ProductTagGroup, group)));
        }

        [Fact]
        public void TagEditorRefusesABlankGroupOrOneWithoutTagsOrWithTwinTags()
        {
            Assert.NotEqual(DialogResult.OK, RunTagEditor(new ProductTagsEditorDialog(null), "  ", "Тег"));
            Assert.NotEqual(DialogResult.OK, RunTagEditor(new ProductTagsEditorDialog(null), "Без тегов"));
            Assert.NotEqual(DialogResult.OK, RunTagEditor(new ProductTagsEditorDialog(null), "Двойные", "Тег", "Тег"));

            Assert.Empty(EntityManager.INSTANCE.GetAll<ProductTagGroup>(g => g.NameLocal == "Без тегов" || g.NameLocal == "Двойные"));
        }
    }
}
