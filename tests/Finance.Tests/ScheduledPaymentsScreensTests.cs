using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using Brarovo.Data;
using Brarovo.Framework.Common.Office;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.PaymentSchedule;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Finance.Tests
{
    /// <summary>
    /// The payments manager and the payment schedule of the menu over the scheduled payments the
    /// server keeps.
    /// </summary>
    [Collection(FinanceServerCollection.Name)]
    public class ScheduledPaymentsScreensTests
    {
        public ScheduledPaymentsScreensTests(FinanceServer server)
        {
            ScreenSetup.Ensure();
            Edition.CurrentEdition = BackVisualizationMode.BACK_OFFICE;
        }

        private static AbstractScheduledPayment Save(ScheduledPaymentType type, string name, decimal sum, DateTime dueDate)
        {
            var payment = new AbstractScheduledPayment(Guid.NewGuid()) { PaymentType = type, Name = name, Sum = sum, DueDate = dueDate, Department = Brarovo.Framework.Data.EntityManager.INSTANCE.GetAllNotDeleted<Department>().First() };
            ServiceClientFactory.ScheduledPaymentService.SaveScheduledPayment(payment).CallSync();
            return payment;
        }

        private static IList<AbstractScheduledPayment> Payments(object scheduledPaymentsControl)
        {
            return ScreenSetup.Field<IList<AbstractScheduledPayment>>(scheduledPaymentsControl, "payments");
        }

        [Fact]
        public void ThePaymentsManagerShowsOutgoingPaymentsAndIncomesOnTheirOwnTabs()
        {
            var rent = Save(ScheduledPaymentType.SCHEDULED_OUTGOING_PAYMENT, "Rent", 300m, DateTime.Today);
            var catering = Save(ScheduledPaymentType.SCHEDULED_INCOMING_PAYMENT, "Catering", 70m, DateTime.Today);

            var control = (PaymentsManagerControl)new TypedTabPage<PaymentsManagerControl>("Payments").CreateControl();

            var outgoing = Payments(ScreenSetup.Field<object>(control, "paymentsControl"));
            var incoming = Payments(ScreenSetup.Field<object>(control, "incomesControl"));
            Assert.Contains(outgoing, p => p.Id == rent.Id && p.Sum == 300m);
            Assert.DoesNotContain(outgoing, p => p.Id == catering.Id);
            Assert.Contains(incoming, p => p.Id == catering.Id);
            Assert.DoesNotContain(incoming, p => p.Id == rent.Id);
        }

        [Fact]
        public void MarkingAPaymentAsPaidKeepsTheMarkOnTheServer()
        {
            var electricity = Save(ScheduledPaymentType.SCHEDULED_OUTGOING_PAYMENT, "Electricity", 45m, DateTime.Today);
            using (var window = new Form())
            {
                var control = (PaymentsManagerControl)new TypedTabPage<PaymentsManagerControl>("Payments").CreateControl();
                control.Dock = DockStyle.Fill;
                window.Controls.Add(control);
                window.Show();
                var payments = ScreenSetup.Field<object>(control, "paymentsControl");
                var view = ScreenSetup.Field<GridView>(payments, "gridViewPayments");
                var row = Enumerable.Range(0, view.RowCount).Single(i => ((AbstractScheduledPayment)view.GetRow(i)).Id == electricity.Id);
                view.ClearSelection();
                view.FocusedRowHandle = row;
                view.SelectRow(row);

                payments.GetType().GetMethod("MarkAsPaid", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(payments, null);

                var stored = ServiceClientFactory.ScheduledPaymentService.GetScheduledPayments(DateTime.Today, DateTime.Today, ScheduledPaymentType.SCHEDULED_OUTGOING_PAYMENT, true, null).CallSync();
                Assert.Contains(stored, p => p.Id == electricity.Id);
                Assert.True(Payments(payments).Single(p => p.Id == electricity.Id).Paid);
            }
        }

        [Fact]
        public void ThePaymentScheduleShowsAnUnpaidPaymentOnItsDueDay()
        {
            var due = DateTime.Today.AddDays(2);
            Save(ScheduledPaymentType.SCHEDULED_OUTGOING_PAYMENT, "Insurance", 123m, due);

            var manager = (PaymentScheduleManagerControl)new TypedTabPage<PaymentScheduleManagerControl>("Schedule").CreateControl();
            var schedule = ScreenSetup.Field<PaymentScheduleControl>(manager, "paymentScheduleControl");
            schedule.GetType().GetMethod("buttonRefresh_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(schedule, new object[] { null, EventArgs.Empty });

            var model = ScreenSetup.Field<object>(schedule, "model");
            var rows = ((IEnumerable)model.GetType().GetField("dataSource", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(model)).Cast<object>().ToList();
            var onDueDay = rows.Select(r => (decimal?)r.GetType().GetMethod("PaymentForDate").Invoke(r, new object[] { due, false })).Where(v => v.HasValue).Sum(v => v.Value);
            Assert.Equal(-123m, onDueDay);
        }

        [Fact]
        public void TheAccountsTabListsAPaymentBesideAnUnpaidInvoiceDueInThePeriod()
        {
            // The server's own department, as the program has it after login.
            var department = Brarovo.Framework.Data.EntityManager.INSTANCE.GetAllNotDeleted<Department>().First();
            Brarovo.Common.CompanySetup.INSTANCE.Department = department;
            var store = new Store(Guid.NewGuid()) { NameLocal = "Schedule store", DepartmentEntity = department };
            FinanceServer.Store(store);
            FinanceServer.Store(new IncomingInvoice(Guid.NewGuid())
            {
                DocumentType = DocumentType.INCOMING_INVOICE, DocumentNumber = "SCH-1", DateIncoming = DateTime.Today, DueDate = DateTime.Today, Sum = 100m,
                DefaultStore = store, Items = new List<AbstractInvoiceItem>()
            });
            var payment = Save(ScheduledPaymentType.SCHEDULED_OUTGOING_PAYMENT, "PR-1", 300m, DateTime.Today);

            var manager = (PaymentScheduleManagerControl)new TypedTabPage<PaymentScheduleManagerControl>("Schedule").CreateControl();
            var accounts = ScreenSetup.Field<AccountScheduleControl>(manager, "accountScheduleControl");
            // The user filters by no conception (the payment has none).
            foreach (var item in ScreenSetup.Field<DevExpress.XtraEditors.CheckedComboBoxEdit>(accounts, "checkedComboBoxConceptions").Properties.Items)
                item.CheckState = CheckState.Unchecked;
            accounts.GetType().GetMethod("buttonRefresh_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(accounts, new object[] { null, EventArgs.Empty });

            // Without an account of its own the payment stands under the undefined account.
            var model = ScreenSetup.Field<AccountScheduleModel>(accounts, "model");
            var row = model.DataSource.Single(r => r.Type == AccountScheduleRecordType.Document && r.Document.Entity.Id == payment.Id);
            var side = model.DataSource.Single(r => r.Id == row.ParentId);
            Assert.Equal(Guid.Empty, model.DataSource.Single(r => r.Id == side.ParentId).Entity.Id);
        }

        [Fact]
        public void APaymentFromAnAccountToItselfStandsOnceWithItsOffset()
        {
            var safe = new Account(Guid.NewGuid(), new LocalizableValue("Office safe"), AccountType.CASH);
            FinanceServer.Store(safe);
            FinanceServer.WaitFor<Account>(safe.Id);
            var payment = new AbstractScheduledPayment(Guid.NewGuid()) { PaymentType = ScheduledPaymentType.SCHEDULED_OUTGOING_PAYMENT, Name = "PR-SAFE", Sum = 40m, DueDate = DateTime.Today,
                Department = Brarovo.Framework.Data.EntityManager.INSTANCE.GetAllNotDeleted<Department>().First(), ExpenseAccount = safe, WriteoffAccount = safe };
            ServiceClientFactory.ScheduledPaymentService.SaveScheduledPayment(payment).CallSync();

            var manager = (PaymentScheduleManagerControl)new TypedTabPage<PaymentScheduleManagerControl>("Schedule").CreateControl();
            var accounts = ScreenSetup.Field<AccountScheduleControl>(manager, "accountScheduleControl");
            foreach (var item in ScreenSetup.Field<DevExpress.XtraEditors.CheckedComboBoxEdit>(accounts, "checkedComboBoxConceptions").Properties.Items)
                item.CheckState = CheckState.Unchecked;
            ScreenSetup.Field<DevExpress.XtraEditors.CheckedComboBoxEdit>(accounts, "checkedComboBoxAccounts").CheckAll();
            accounts.GetType().GetMethod("buttonRefresh_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(accounts, new object[] { null, EventArgs.Empty });

            var model = ScreenSetup.Field<AccountScheduleModel>(accounts, "model");
            Assert.Equal(2, model.DataSource.Count(r => r.Type == AccountScheduleRecordType.Document && r.Document.Entity.Id == payment.Id));
        }

        [Fact]
        public void AnUnpaidSupplierInvoiceWithoutConceptionShowsOnBothScheduleTabs()
        {
            var department = Brarovo.Framework.Data.EntityManager.INSTANCE.GetAllNotDeleted<Department>().First();
            Brarovo.Common.CompanySetup.INSTANCE.Department = department;
            var store = new Store(Guid.NewGuid()) { NameLocal = "Invoice store", DepartmentEntity = department };
            FinanceServer.Store(store);
            var grill = new Conception(Guid.NewGuid()) { Name = "Grill", Code = "GR" };
            ServiceClientFactory.BrarovoSetupService.UpdateConception(new Brarovo.Framework.Data.ByValue<Conception>(grill)).CallSync();
            FinanceServer.WaitFor<Conception>(grill.Id);
            var due = DateTime.Today.AddDays(1);
            var invoice = new IncomingInvoice(Guid.NewGuid())
            {
                DocumentType = DocumentType.INCOMING_INVOICE, DocumentNumber = "SCH-2", DateIncoming = DateTime.Today, DueDate = due, Sum = 250m,
                DefaultStore = store, Items = new List<AbstractInvoiceItem>()
            };
            FinanceServer.Store(invoice);

            // Every conception stays ticked, as the tab opens.
            var manager = (PaymentScheduleManagerControl)new TypedTabPage<PaymentScheduleManagerControl>("Schedule").CreateControl();
            var accounts = ScreenSetup.Field<AccountScheduleControl>(manager, "accountScheduleControl");
            accounts.GetType().GetMethod("buttonRefresh_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(accounts, new object[] { null, EventArgs.Empty });
            Assert.Contains(ScreenSetup.Field<AccountScheduleModel>(accounts, "model").DataSource, r => r.Type == AccountScheduleRecordType.Document && r.Document.Entity.Id == invoice.Id);

            var schedule = ScreenSetup.Field<PaymentScheduleControl>(manager, "paymentScheduleControl");
            schedule.GetType().GetMethod("buttonRefresh_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(schedule, new object[] { null, EventArgs.Empty });
            var model = ScreenSetup.Field<object>(schedule, "model");
            var rows = ((IEnumerable)model.GetType().GetField("dataSource", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(model)).Cast<PaymentScheduleRecord>();
            Assert.Equal(-250m, rows.Where(r => r.PaymentType == PaymentScheduleRecordType.IncomingDocument).Sum(r => r.PaymentForDate(due, false) ?? 0m));
        }

        [Fact]
        public void TheRequestsTabShowsEachRequestsNumberDatesAndDepartments()
        {
            var centre = Brarovo.Framework.Data.EntityManager.INSTANCE.GetAllNotDeleted<Department>().First();
            var request = new AbstractScheduledPaymentRequest
            {
                Id = Guid.NewGuid(), DocumentNumber = "PR-7", Name = "Rent", Sum = 900m, PaymentType = ScheduledPaymentType.SCHEDULED_OUTGOING_PAYMENT,
                Start = DateTime.Today, End = DateTime.Today.AddMonths(2), Departments = new HashSet<DepartmentEntity> { centre }
            };
            ServiceClientFactory.ScheduledPaymentService.SaveScheduledPaymentRequest(request).CallSync();

            var manager = (PaymentsManagerControl)new TypedTabPage<PaymentsManagerControl>("Payments").CreateControl();
            var requests = ((Control)ScreenSetup.Field<DevExpress.XtraTab.XtraTabPage>(manager, "tabPaymentRequests")).Controls.Cast<Control>().Single();
            var view = ScreenSetup.Field<GridView>(requests, "gridViewPaymentRequests");
            var row = Enumerable.Range(0, view.RowCount).Single(i => ((AbstractScheduledPaymentRequest)view.GetRow(i)).Id == request.Id);
            Func<string, string> cell = column => view.GetRowCellDisplayText(row, ScreenSetup.Field<DevExpress.XtraGrid.Columns.GridColumn>(requests, column));
            Assert.Equal("PR-7", cell("columnNumber"));
            Assert.Equal(DateTime.Today.ToShortDateString() + " - " + DateTime.Today.AddMonths(2).ToShortDateString(), cell("columnDate"));
            Assert.Equal(centre.NameLocal, cell("columnDepartments"));
        }

        [Fact]
        public void TheRequestsTabListsTheStoredRequestsAndDeletesOne()
        {
            var request = new AbstractScheduledPaymentRequest
            {
                Id = Guid.NewGuid(), Name = "Cleaning", Sum = 60m, PaymentType = ScheduledPaymentType.SCHEDULED_OUTGOING_PAYMENT,
                Start = DateTime.Today, End = DateTime.Today.AddMonths(1), Departments = new HashSet<DepartmentEntity>()
            };
            ServiceClientFactory.ScheduledPaymentService.SaveScheduledPaymentRequest(request).CallSync();
            // The user confirms the deletion.
            DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => DialogResult.OK;
            try
            {
                var manager = (PaymentsManagerControl)new TypedTabPage<PaymentsManagerControl>("Payments").CreateControl();
                var requests = ((Control)ScreenSetup.Field<DevExpress.XtraTab.XtraTabPage>(manager, "tabPaymentRequests")).Controls.Cast<Control>().Single();
                Func<IList<AbstractScheduledPaymentRequest>> listed = () => ScreenSetup.Field<IList<AbstractScheduledPaymentRequest>>(requests, "paymentRequests");
                Assert.Contains(listed(), r => r.Id == request.Id && r.Name == "Cleaning");

                var view = ScreenSetup.Field<GridView>(requests, "gridViewPaymentRequests");
                var row = Enumerable.Range(0, view.RowCount).Single(i => ((AbstractScheduledPaymentRequest)view.GetRow(i)).Id == request.Id);
                view.ClearSelection();
                view.FocusedRowHandle = row;
                view.SelectRow(row);
                requests.GetType().GetMethod("DeleteOrRestore", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(requests, null);

                Assert.DoesNotContain(listed(), r => r.Id == request.Id && !r.Deleted);
            }
            finally
            {
                DevExpress.XtraEditors.XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
            }
        }
        [Fact]
        public void PaymentsGeneratedFromARequestAreDueEachMonthOfItsPeriod()
        {
            var request = new ScheduledPaymentRequest(Guid.NewGuid(), DateTime.Today, "Security", DateTime.Today, DateTime.Today.AddMonths(2), 80m)
            {
                Period = new ScheduledPeriod(ScheduledPeriodType.MONTH, 1),
                Departments = new HashSet<DepartmentEntity> { Brarovo.Framework.Data.EntityManager.INSTANCE.GetAllNotDeleted<Department>().First() }
            };
            ServiceClientFactory.ScheduledPaymentService.SaveScheduledPaymentRequest(request).CallSync();
            // The user confirms the generation.
            DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => DialogResult.Yes;
            try
            {
                var manager = (PaymentsManagerControl)new TypedTabPage<PaymentsManagerControl>("Payments").CreateControl();
                var requests = ((Control)ScreenSetup.Field<DevExpress.XtraTab.XtraTabPage>(manager, "tabPaymentRequests")).Controls.Cast<Control>().Single();
                var view = ScreenSetup.Field<GridView>(requests, "gridViewPaymentRequests");
                var row = Enumerable.Range(0, view.RowCount).Single(i => ((AbstractScheduledPaymentRequest)view.GetRow(i)).Id == request.Id);
                view.ClearSelection();
                view.FocusedRowHandle = row;
                view.SelectRow(row);
                requests.GetType().GetMethod("GeneratePayments", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(requests, null);
            }
            finally
            {
                DevExpress.XtraEditors.XtraMessageBoxForm.Answer = Finance.Tests.UnansweredMessageBoxes.Answer;
            }

            var generated = ServiceClientFactory.ScheduledPaymentService.GetScheduledPayments(DateTime.Today, DateTime.Today.AddMonths(2), ScheduledPaymentType.SCHEDULED_OUTGOING_PAYMENT, false, null)
                .CallSync().Where(p => p.Name == "Security").ToList();
            Assert.Equal(new[] { DateTime.Today, DateTime.Today.AddMonths(1), DateTime.Today.AddMonths(2) }, generated.Select(p => p.DueDate.Date).OrderBy(d => d));
            Assert.All(generated, p => Assert.Equal(80m, p.Sum));
        }

        [Fact]
        public void EditingAPaymentInItsDialogSavesItOnTheServer()
        {
            var water = Save(ScheduledPaymentType.SCHEDULED_OUTGOING_PAYMENT, "Water", 30m, DateTime.Today);
            using (var window = new Form())
            {
                var control = (PaymentsManagerControl)new TypedTabPage<PaymentsManagerControl>("Payments").CreateControl();
                control.Dock = DockStyle.Fill;
                window.Controls.Add(control);
                window.Show();
                var payments = ScreenSetup.Field<object>(control, "paymentsControl");
                var view = ScreenSetup.Field<GridView>(payments, "gridViewPayments");
                var row = Enumerable.Range(0, view.RowCount).Single(i => ((AbstractScheduledPayment)view.GetRow(i)).Id == water.Id);
                view.ClearSelection();
                view.FocusedRowHandle = row;
                view.SelectRow(row);

                // The user changes the name and the sum in the payment's dialog and confirms.
                using (var timer = new Timer { Interval = 100 })
                {
                    timer.Tick += (sender, args) =>
                    {
                        var dialog = Application.OpenForms.OfType<PaymentDialog>().FirstOrDefault(f => f.Visible);
                        if (dialog == null)
                            return;
                        timer.Stop();
                        ScreenSetup.Field<DevExpress.XtraEditors.BaseEdit>(dialog, "textEditName").Text = "Water and sewage";
                        ScreenSetup.Field<DevExpress.XtraEditors.BaseEdit>(dialog, "textEditSum").Text = "45";
                        dialog.GetType().GetMethod("buttonOk_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { null, EventArgs.Empty });
                        if (dialog.DialogResult != DialogResult.OK)
                            dialog.DialogResult = DialogResult.Cancel;
                    };
                    timer.Start();
                    payments.GetType().GetMethod("Edit", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(payments, null);
                }

                var shown = Payments(payments).Single(p => p.Id == water.Id);
                Assert.Equal("Water and sewage", shown.Name);
                Assert.Equal(45m, shown.Sum);
            }
        }
    }
}
