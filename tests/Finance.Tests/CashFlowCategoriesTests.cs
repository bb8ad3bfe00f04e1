using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.CashFlow;
using Xunit;

namespace Finance.Tests
{
    /// <summary>
    /// The cash flow categories screen: the tree of the entity cache's categories under their
    /// cash flow types, and the editor that saves a category on the server.
    /// </summary>
    [Collection(FinanceServerCollection.Name)]
    public class CashFlowCategoriesTests
    {
        private static T Find<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                var found = child as T ?? Find<T>(child);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private static CashFlowCategoriesGridRecord[] Shown(CashFlowCategoryTree tree)
        {
            return tree.Tree.GetNodeList().Select(node => (CashFlowCategoriesGridRecord)tree.Tree.GetDataRecordByNode(node)).ToArray();
        }

        [Fact]
        public void TheTabShowsCategoriesUnderTheirTypeAndDeletedOnesOnRequest()
        {
            var rent = new CashFlowCategory(Guid.NewGuid()) { Code = "10", NameLocal = "Rent", Type = CashFlowType.OPERATING };
            var office = new CashFlowCategory(Guid.NewGuid()) { Code = "11", NameLocal = "Office rent", Type = CashFlowType.OPERATING, ParentCategory = rent };
            var old = new CashFlowCategory(Guid.NewGuid()) { Code = "12", NameLocal = "Old loan", Type = CashFlowType.FINANCING, Deleted = true };
            ((IRMSEntityManager)EntityManager.INSTANCE).ApplyUpdate(new PersistedEntity[] { rent, office, old });

            var tab = new CashFlowCategoriesTab("Cash flow categories");
            var grid = (CashFlowCategoriesGrid)tab.CreateControl();
            Assert.True(tab.LoadData(grid));
            var tree = Find<CashFlowCategoryTree>(grid);

            var shown = Shown(tree);
            Assert.Equal(CashFlowType.VALUES.Count, shown.Count(r => r.IsTypeNode));
            var rentRow = shown.Single(r => !r.IsTypeNode && r.Id == rent.Id);
            Assert.Equal(GuidGenerator.GetHashGuid(CashFlowType.OPERATING._Value), rentRow.ParentId);
            Assert.Equal(rent.Id, shown.Single(r => !r.IsTypeNode && r.Id == office.Id).ParentId);
            Assert.DoesNotContain(shown, r => r.Id == old.Id);

            tree.IsShowDeleted = true;
            Assert.Contains(Shown(tree), r => r.Id == old.Id);
            Assert.True(int.Parse(tree.GenerateCategoryCode()) > 12);
            tab.Closed(grid);
        }

        [Fact]
        public void TheEditorSavesANewTopLevelCategoryWithTheTypeOfItsNode()
        {
            var category = new CashFlowCategory { Code = "77" };
            var typeNode = GuidGenerator.GetHashGuid(CashFlowType.INVESTING._Value);
            using (var editor = new CashFlowCategoryEditor(true, category, typeNode))
            {
                var name = editor.Controls.OfType<TextEdit>().Single(edit => edit.Text != "77");
                name.Text = "Equipment";
                editor.Show();
                editor.Controls.OfType<SimpleButton>().Single(b => b == editor.AcceptButton).PerformClick();
                Assert.Equal(DialogResult.OK, editor.DialogResult);
            }

            var saved = FinanceServer.WaitFor<CashFlowCategory>(category.Id);
            Assert.Equal("Equipment", saved.NameLocal);
            Assert.Equal("77", saved.Code);
            Assert.Same(CashFlowType.INVESTING, saved.Type);
            Assert.Null(saved.ParentCategory);
        }

        [Fact]
        public void TheEditorRefusesAnEmptyName()
        {
            var category = new CashFlowCategory { Code = "78" };
            using (var editor = new CashFlowCategoryEditor(true, category, null))
            {
                editor.Show();
                editor.Controls.OfType<SimpleButton>().Single(b => b == editor.AcceptButton).PerformClick();
                Assert.NotEqual(DialogResult.OK, editor.DialogResult);
            }
            Assert.Equal(Guid.Empty, category.Id);
        }
    }
}
