using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brarovo.UI;
using Brarovo.Framework.UI.Common;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.src.Payroll;
using Xunit;

namespace Finance.Tests
{
    /// <summary>
    /// The payroll documents tab: it opens on the server's payroll list, and the brief payroll list
    /// that the payment dialogs choose from holds the server's payroll records.
    /// </summary>
    [Collection(FinanceServerCollection.Name)]
    public class PayrollDocumentsTests
    {
        [Fact]
        public void TheTabOpensAndThePayrollListComesFromTheServer()
        {
            var march = new Payroll
            {
                DocumentNumber = "P-3",
                DocumentType = DocumentType.PAYROLL,
                DateIncoming = new DateTime(2026, 3, 31),
                DateFrom = new DateTime(2026, 3, 1),
                DateTo = new DateTime(2026, 3, 31)
            };
            ServiceClientFactory.DocumentService.SaveOrUpdateDocument(march, null).CallSync();

            var tab = new PayrollDocManagerTabPage();
            var manager = (PayrollDocManager)tab.CreateControl();
            Assert.True(tab.LoadData(manager));

            PayrollDocManager.UpdateDocumentList();
            var payroll = PayrollDocManager.GetBriefPayrollList().Single(p => p.Number == "P-3");
            Assert.Equal("P-3", payroll.Number);
            Assert.Equal(new DateTime(2026, 3, 1), payroll.DateInterval.From);
        }

        [Fact]
        public void TheListShowsASavedPayrollsNumberTypeAndPeriod()
        {
            var from = new DateTime(2026, 5, 1);
            var payroll = new Payroll
            {
                DocumentNumber = "P-LIST", DocumentType = DocumentType.PAYROLL, DateIncoming = new DateTime(2026, 5, 31), DateFrom = from, DateTo = new DateTime(2026, 5, 31)
            };
            ServiceClientFactory.DocumentService.SaveOrUpdateDocument(payroll, null).CallSync();
            PayrollDocManager.UpdateDocumentList();

            // The list holds the server's record of the payroll, as a load of the list puts it there.
            var manager = (PayrollDocManager)new PayrollDocManagerTabPage().CreateControl();
            ScreenSetup.Field<System.Collections.Generic.List<AbstractDocumentListRecord>>(manager, "Records").Add(PayrollDocManager.GetBriefPayrollList().Single(p => p.Number == "P-LIST"));
            var view = ScreenSetup.Field<DevExpress.XtraGrid.Views.Grid.GridView>(manager, "gridViewControl");
            view.RefreshData();

            Assert.Equal("P-LIST", view.GetRowCellValue(0, "Number"));
            Assert.Equal(DocumentType.PAYROLL, view.GetRowCellValue(0, "Type"));
            Assert.Equal(from, view.GetRowCellValue(0, ScreenSetup.Field<DevExpress.XtraGrid.Columns.GridColumn>(manager, "columnPayrollPeriod")));
        }

        [Fact]
        public void NewOpensANewPayrollThatIsSavedAndListed()
        {
            ScreenSetup.Ensure();
            var tab = new PayrollDocManagerTabPage();
            TabManager.INSTANCE.AddOrSelectPage(tab);
            var manager = (PayrollDocManager)TabManager.INSTANCE.GetControlById(tab.GetTabPageId());

            manager.GetType().GetMethod("NewButtonClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(manager, new object[] { EventArgs.Empty });
            var editor = Assert.IsType<PayrollDocEditor>(TabManager.INSTANCE.GetControlById(TabManager.INSTANCE.GetCurrentTabId()));
            editor.Controls.Find("txtDocNumber", true).Single().Text = "P-NEW";
            // The user picks the department (the server of the other tests may hold more than one).
            ((Brarovo.UI.Common.BrarovoCorporativeObjectsChooser)editor.Controls.Find("dropDownDepartment", true).Single()).CheckDepartment(EntityManager.INSTANCE.GetAllNotDeleted<Department>().First());
            // The new period ends in the future, which the user confirms.
            XtraMessageBoxForm.Answer = args => DialogResult.Yes;
            try
            {
                editor.OnBrarovoOk();
            }
            finally
            {
                XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
            }

            Assert.Contains(PayrollDocManager.GetBriefPayrollList(), p => p.Number == "P-NEW");
            TabManager.INSTANCE.DeleteTab(tab.GetTabPageId());
        }
    }
}
