using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI;
using Xunit;

namespace Finance.Tests
{
    /// <summary>The removal and payment type editors the manager tabs open: a new type saved on the server stand-in.</summary>
    [Collection(FinanceServerCollection.Name)]
    public class TypeEditorsTests
    {
        public TypeEditorsTests(FinanceServer server)
        {
            ScreenSetup.Ensure();
        }

        private static T Field<T>(object owner, string name)
        {
            return ScreenSetup.Field<T>(owner, name);
        }

        private static T WaitForNamed<T>(Func<T, bool> match) where T : PersistedEntity
        {
            ScreenSetup.WaitFor(() => EntityManager.INSTANCE.GetAll<T>().Any(match));
            return EntityManager.INSTANCE.GetAll<T>().First(match);
        }

        [Fact]
        public void TheRemovalTypeEditorSavesANewTypeOnTheServer()
        {
            using (var form = new RemovalTypeForm())
            {
                form.SetData(null);
                Field<TextEdit>(form, "textEditName").Text = "Spoiled on delivery";
                Field<MemoEdit>(form, "memoComment").Text = "checked by the chef";
                form.Show();
                Field<SimpleButton>(form, "buttonSave").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            var saved = WaitForNamed<RemovalType>(t => t.NameLocal == "Spoiled on delivery");
            Assert.NotEqual(Guid.Empty, saved.Id);
            Assert.Equal("checked by the chef", saved.Comment);
            Assert.False(saved.Deleted);
        }
    
        [Fact]
        public void ThePaymentTypeEditorSavesANewCashTypeOnTheServer()
        {
            using (var form = new PaymentTypeForm())
            {
                form.SetData((PaymentType)null);
                form.SetName("Petty cash");
                form.TextEditCheckName.EditValue = "CASH";
                form.Show();
                Field<Button>(form, "buttonOk").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            var saved = WaitForNamed<PaymentType>(t => t.Name == "Petty cash");
            Assert.NotEqual(Guid.Empty, saved.Id);
            Assert.Equal("CASH", saved.ChequeCaption);
            Assert.Same(PaymentGroupWrapper.CASH, saved.Wrap());
        }
    
        [Fact]
        public void DeleteInTheRemovalTypesTabMarksTheTypeDeletedOnTheServer()
        {
            var type = new RemovalType(Guid.NewGuid(), new LocalizableValue("Dropped on the floor"), null, false);
            ServiceClientFactory.AccountingService.AddRemovalType(new ByValue<RemovalType>(type), null).CallSync();
            WaitForNamed<RemovalType>(t => t.Id == type.Id);

            var manager = (RemovalTypeManager)new RemovalTypeManagerTab("Removal types").CreateControl();
            var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(manager, "gridViewRemovalType");
            view.FocusedRowHandle = Enumerable.Range(0, view.DataRowCount).Single(i => (string)view.GetRowCellValue(i, "Name") == "Dropped on the floor");
            typeof(RemovalTypeManager).GetMethod("gridRemovalType_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(manager, new object[] { null, new KeyEventArgs(Keys.Delete) });

            Assert.True(WaitForNamed<RemovalType>(t => t.Id == type.Id && t.Deleted).Deleted);
        }
    }
}
