using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Tree;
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

        /// <summary>The dialog's control of that name (its field, where the designer gave it no name).</summary>
        private static Control Find(Form form, string name)
        {
            return form.Controls.Find(name, true).SingleOrDefault()
                ?? (Control)form.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Shows the dialog modally; once shown, fills it and presses the named button.</summary>
        private static DialogResult Run(Form dialog, Action fill, string button)
        {
            dialog.Shown += (sender, e) =>
            {
                fill();
                var pressed = Find(dialog, button);
                var panel = pressed as Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl;
                ((Button)(panel != null ? panel.ButtonOk.button : pressed)).PerformClick();
                // A refused OK leaves the dialog open: it is then closed as Cancel does.
                if (dialog.Visible)
                    dialog.Close();
            };
            // A refused OK names its reason in a message box: it is closed as it comes up.
            EventHandler closeMessages = (sender, e) =>
            {
                foreach (var box in Application.OpenForms.OfType<DevExpress.XtraEditors.XtraMessageBoxForm>().Where(f => f.Visible).ToList())
                    box.Close();
            };
            Application.Idle += closeMessages;
            try
            {
                return dialog.ShowDialog();
            }
            finally
            {
                Application.Idle -= closeMessages;
            }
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

            // The measure units screen of the menu lists it.
            var screen = new MeasureUnitsListTab("Units").CreateControl();
            var grid = (DevExpress.XtraGrid.GridControl)screen.GetType()
                .GetField("gridControlMeasureUnits", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(screen);
            Assert.Contains(((IEnumerable<MeasureUnit>)grid.DataSource), u => u.Id == stored.Id);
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

            // The tags screen of the menu lists the group with its tags under it.
            var screen = new Brarovo.UI.NomenclatureManagement.ProductTags.ProductTagsTab("Tags").CreateControl();
            var tree = (DevExpress.XtraTreeList.TreeList)screen.GetType()
                .GetField("treeList", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(screen);
            var rows = ((IEnumerable<Brarovo.UI.NomenclatureManagement.ProductTags.ProductTagsManager.ProductTagsManagerRecord>)tree.DataSource).ToList();
            var groupRow = rows.Single(r => r.Tag == null && r.TagGroup.Id == group.Id);
            Assert.Equal(new[] { "Неострое", "Острое" }, rows.Where(r => r.ParentID == groupRow.ID).Select(r => r.Name).OrderBy(n => n));
        }

        [Fact]
        public void TagEditorRefusesABlankGroupOrOneWithoutTagsOrWithTwinTags()
        {
            Assert.NotEqual(DialogResult.OK, RunTagEditor(new ProductTagsEditorDialog(null), "  ", "Тег"));
            Assert.NotEqual(DialogResult.OK, RunTagEditor(new ProductTagsEditorDialog(null), "Без тегов"));
            Assert.NotEqual(DialogResult.OK, RunTagEditor(new ProductTagsEditorDialog(null), "Двойные", "Тег", "Тег"));

            Assert.Empty(EntityManager.INSTANCE.GetAll<ProductTagGroup>(g => g.NameLocal == "Без тегов" || g.NameLocal == "Двойные"));
        }

        [Fact]
        public void TagEditorRefusesNewTwinTagsThatDifferOnlyByASpace()
        {
            Assert.NotEqual(DialogResult.OK, RunTagEditor(new ProductTagsEditorDialog(null), "Пряность", "Острое", "Острое "));

            Assert.Empty(EntityManager.INSTANCE.GetAll<ProductTagGroup>(g => g.NameLocal == "Пряность"));
        }

        [Fact]
        public void ANewTagGroupIsSelectedByAClickOnItsRow()
        {
            var screen = new Brarovo.UI.NomenclatureManagement.ProductTags.ProductTagsTab("Tags").CreateControl();
            using (var window = new Form { Size = new System.Drawing.Size(800, 500) })
            {
                screen.Dock = DockStyle.Fill;
                window.Controls.Add(screen);
                window.Show();
                // The screen's New: the group is named, given a tag and saved with OK.
                EventHandler fill = null;
                fill = (sender, e) =>
                {
                    var dialog = Application.OpenForms.OfType<ProductTagsEditorDialog>().FirstOrDefault(f => f.Visible);
                    if (dialog == null)
                        return;
                    Application.Idle -= fill;
                    Find(dialog, "textEditGroupName").Text = "Цвет";
                    ((BindingList<ProductTagsEditorRecord>)((Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid)Find(dialog, "brarovoGrid")).DataSource).Add(new ProductTagsEditorRecord { Name = "Красный" });
                    ((Button)Find(dialog, "buttonOk")).PerformClick();
                };
                Application.Idle += fill;
                ((Button)screen.Controls.Find("buttonAdd", true).Single()).PerformClick();
                Application.DoEvents();
                var tree = (DevExpress.XtraTreeList.TreeList)screen.Controls.Find("treeList", true).Single();
                var node = tree.GetNodeList().Single(n => tree.GetRecordGood<Brarovo.UI.NomenclatureManagement.ProductTags.ProductTagsManager.ProductTagsManagerRecord>(n).Tag == null);

                // A left click on the group's row (below the header row), pressed and released.
                var table = tree.Controls.OfType<DataGridView>().Single();
                var click = new MouseEventArgs(MouseButtons.Left, 1, 40, 20 + tree.GetVisibleIndexByNode(node) * 20 + 5, 0);
                foreach (var raise in new[] { "OnMouseDown", "OnMouseUp" })
                    typeof(DataGridView).GetMethod(raise, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(table, new object[] { click });

                Assert.Same(node, tree.FocusedNode);
                Assert.Equal("Цвет", tree.GetSelectedRecords<Brarovo.UI.NomenclatureManagement.ProductTags.ProductTagsManager.ProductTagsManagerRecord>().Single().TagGroup.NameLocal);
            }
        }

        [Fact]
        public void ADeletedTagGroupIsListedOnlyWhileShowDeletedIsTicked()
        {
            Assert.Equal(DialogResult.OK, RunTagEditor(new ProductTagsEditorDialog(null), "Сезон", "Лето"));
            var group = WaitFor<ProductTagGroup>(g => g.NameLocal == "Сезон");
            ServiceClientFactory.ProductsService.DeleteProductTagGroups(new List<ProductTagGroup> { group }, true).CallSync();
            WaitFor<ProductTagGroup>(g => g.Id == group.Id && g.Deleted);

            var screen = new Brarovo.UI.NomenclatureManagement.ProductTags.ProductTagsTab("Tags").CreateControl();
            var tree = (DevExpress.XtraTreeList.TreeList)screen.Controls.Find("treeList", true).Single();
            var node = tree.GetNodeList().Single(n => tree.GetRecordGood<Brarovo.UI.NomenclatureManagement.ProductTags.ProductTagsManager.ProductTagsManagerRecord>(n).ID == group.Id);
            Assert.False(node.Visible);

            ((DevExpress.XtraEditors.CheckEdit)screen.Controls.Find("checkEditShowDeleted", true).Single()).Checked = true;
            Assert.True(node.Visible);
        }

        private static DialogResult RunSourceNatureEditor(Brarovo.Data.SourceNature nature, string name, string two, string three, string code)
        {
            var editor = new Brarovo.UI.NomenclatureManagement.SourceNature.SourceNatureEditor();
            editor.LoadData(nature);
            return Run(editor, () =>
            {
                Find(editor, "textEditName").Text = name;
                Find(editor, "textEditTwoLettersCode").Text = two;
                Find(editor, "textEditThreeLettersCode").Text = three;
                Find(editor, "textEditCode").Text = code;
            }, "buttonsPanelControl1");
        }

        [Fact]
        public void SourceNatureEditorSavesTheCountryAndRefusesTakenCodes()
        {
            var russia = new Brarovo.Data.SourceNature(Guid.NewGuid());
            RunSourceNatureEditor(russia, "Россия", "RU", "RUS", "643");
            var stored = WaitFor<Brarovo.Data.SourceNature>(n => n.Id == russia.Id);
            Assert.Equal(new[] { "Россия", "RU", "RUS", "643" }, new[] { stored.Name, stored.TwoLettersCode, stored.ThreeLettersCode, stored.Code });
            // The source natures screen of the menu lists it.
            var screen = new Brarovo.UI.NomenclatureManagement.SourceNature.SourceNaturesListTab("Countries").CreateControl();
            var grid = (DevExpress.XtraGrid.GridControl)screen.GetType()
                .GetField("gridSourceNatures", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(screen);
            Assert.Contains(((System.Collections.IEnumerable)grid.DataSource).Cast<Brarovo.UI.NomenclatureManagement.SourceNature.SourceNatureItem>(), n => n.Id == russia.Id && n.TwoLetterCode == "RU");

            // Another country with a code already taken, or with a field left empty, is not saved.
            var taken = new Brarovo.Data.SourceNature(Guid.NewGuid());
            RunSourceNatureEditor(taken, "Беларусь", "BY", "BLR", "643");
            var blank = new Brarovo.Data.SourceNature(Guid.NewGuid());
            RunSourceNatureEditor(blank, "Казахстан", "", "KAZ", "398");
            Thread.Sleep(1500);
            Assert.Null(EntityManager.INSTANCE.Get<Brarovo.Data.SourceNature>(taken.Id));
            Assert.Null(EntityManager.INSTANCE.Get<Brarovo.Data.SourceNature>(blank.Id));
            Assert.Null(taken.Name);
        }

        private static DialogResult RunAccountingCategoryEditor(AccountingCategoryControl dialog, string name, string code)
        {
            return Run(dialog, () =>
            {
                Find(dialog, "textName").Text = name;
                Find(dialog, "textCode").Text = code;
            }, "buttonOK");
        }

        [Fact]
        public void AccountingCategoryDialogSavesTheCategoryAndRefusesTakenNamesAndCodes()
        {
            var food = new AccountingCategoryControl();
            Assert.Equal(DialogResult.OK, RunAccountingCategoryEditor(food, " Кухня ", "K1"));
            // As the accounting categories screen saves what its dialog returns.
            ServiceClientFactory.ProductsService.CreateOrUpdateAccountingCategory(new ByValue<AccountingCategory>(food.AccountingCategory), false).CallSync();
            var stored = WaitFor<AccountingCategory>(c => c.Id == food.AccountingCategory.Id);
            Assert.Equal("Кухня", stored.Name);
            Assert.Equal("K1", stored.Code);

            Assert.NotEqual(DialogResult.OK, RunAccountingCategoryEditor(new AccountingCategoryControl(), "кухня", "K2"));
            Assert.NotEqual(DialogResult.OK, RunAccountingCategoryEditor(new AccountingCategoryControl(), "Бар", "k1"));
            Assert.NotEqual(DialogResult.OK, RunAccountingCategoryEditor(new AccountingCategoryControl(), "Бар", ""));
            Assert.Equal(DialogResult.OK, RunAccountingCategoryEditor(new AccountingCategoryControl((AccountingCategory)stored.CreateCopy()), "Кухня", "K1"));
        }

        private static DialogResult RunTaxCategoryForm(TaxCategory category, string name, string percent)
        {
            var form = new Brarovo.UI.TaxCategoryForm();
            form.SetData(category);
            return Run(form, () =>
            {
                Find(form, "textEditName").Text = name;
                ((DevExpress.XtraEditors.BaseEdit)Find(form, "textEditPercent")).EditValue = percent;
            }, "buttonSave");
        }

        [Fact]
        public void TaxCategoryFormSavesTheCategoryAndRefusesATakenNameOrAPercentOutOfRange()
        {
            Assert.Equal(DialogResult.OK, RunTaxCategoryForm(null, "НДС 20", "20"));
            var stored = WaitFor<TaxCategory>(c => c.NameLocal == "НДС 20");
            Assert.Equal(20m, stored.VatPercent);

            Assert.NotEqual(DialogResult.OK, RunTaxCategoryForm(null, "НДС 20", "10"));
            Assert.NotEqual(DialogResult.OK, RunTaxCategoryForm(null, "НДС 120", "120"));
            Assert.Single(EntityManager.INSTANCE.GetAll<TaxCategory>(c => c.NameLocal.StartsWith("НДС")));
        }

        [Fact]
        public void TaxCategoryFormWarnsThatAnEmptyPercentIsNoNumber()
        {
            string shown = null;
            DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => { shown = args.Text; return DialogResult.OK; };
            try
            {
                Assert.NotEqual(DialogResult.OK, RunTaxCategoryForm(null, "НДС 0", null));
            }
            finally
            {
                DevExpress.XtraEditors.XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
            }
            Assert.Equal("TaxCategoryPercentNotNumberWarning", shown);
        }
    }
}
