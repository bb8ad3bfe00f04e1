using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.PaymentSchedule;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Finance.Tests
{
    /// <summary>A payment request made in its dialog from the requests tab, over the server stand-in.</summary>
    [Collection(FinanceServerCollection.Name)]
    public class PaymentRequestCreateTests
    {
        public PaymentRequestCreateTests(FinanceServer server)
        {
            ScreenSetup.Ensure();
        }

        [Fact]
        public void ARequestMadeInItsDialogIsListedWithItsDateDepartmentsAndNumber()
        {
            var messages = new List<string>();
            XtraMessageBoxForm.Answer = args => { messages.Add(args.Text); return DialogResult.OK; };
            try
            {
                using (var window = new Form())
                {
                    var manager = (PaymentsManagerControl)new TypedTabPage<PaymentsManagerControl>("Payments").CreateControl();
                    manager.Dock = DockStyle.Fill;
                    window.Controls.Add(manager);
                    window.Show();
                    var requests = ((Control)ScreenSetup.Field<DevExpress.XtraTab.XtraTabPage>(manager, "tabPaymentRequests")).Controls.Cast<Control>().Single();

                    // The user types the number, the name and the sum, picks the type, ticks the departments and confirms.
                    using (var timer = new Timer { Interval = 100 })
                    {
                        timer.Tick += (sender, args) =>
                        {
                            var dialog = Application.OpenForms.OfType<PaymentRequestDialog>().FirstOrDefault(f => f.Visible);
                            if (dialog == null)
                                return;
                            timer.Stop();
                            ScreenSetup.Field<BaseEdit>(dialog, "textEditNumber").Controls.OfType<TextBox>().Single().Text = "PR-7";
                            ScreenSetup.Field<BaseEdit>(dialog, "textEditName").Controls.OfType<TextBox>().Single().Text = "Rent";
                            var sum = ScreenSetup.Field<BaseEdit>(dialog, "textEditSum").Controls.OfType<TextBox>().Single();
                            sum.SelectAll();
                            sum.SelectedText = "1200";
                            ScreenSetup.Field<BaseEdit>(dialog, "comboBoxType").EditValue = ScheduledPaymentType.SCHEDULED_OUTGOING_PAYMENT;
                            dialog.GetType().GetProperty("Departments", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dialog,
                                new HashSet<DepartmentEntity>(Brarovo.Framework.Data.EntityManager.INSTANCE.GetAllNotDeleted<Department>()));
                            dialog.GetType().GetMethod("buttonOk_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { null, EventArgs.Empty });
                            if (dialog.DialogResult != DialogResult.OK)
                                dialog.DialogResult = DialogResult.Cancel;
                        };
                        timer.Start();
                        requests.GetType().GetMethod("Create", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(requests, null);
                    }

                    Assert.Empty(messages);
                    var view = ScreenSetup.Field<GridView>(requests, "gridViewPaymentRequests");
                    var row = Enumerable.Range(0, view.RowCount).Single(i => ((AbstractScheduledPaymentRequest)view.GetRow(i)).Name == "Rent" && ((AbstractScheduledPaymentRequest)view.GetRow(i)).DocumentNumber == "PR-7");
                    Assert.Equal(1200m, ((AbstractScheduledPaymentRequest)view.GetRow(row)).Sum);
                    var shown = view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Where(c => c.Visible).ToDictionary(c => c.Name, c => view.GetRowCellDisplayText(row, c));
                    Assert.Equal(DateTime.Today.ToShortDateString(), shown["columnDate"]);
                    Assert.Equal("PR-7", shown["columnNumber"]);
                    Assert.False(string.IsNullOrEmpty(shown["columnDepartments"]), string.Join("; ", shown));
                }
            }
            finally
            {
                XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
            }
        }
    }
}
