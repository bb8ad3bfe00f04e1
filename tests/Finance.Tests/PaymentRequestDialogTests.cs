using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.PaymentSchedule;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Finance.Tests
{
    /// <summary>The payment request's dialog opened from the requests tab, over the server stand-in.</summary>
    [Collection(FinanceServerCollection.Name)]
    public class PaymentRequestDialogTests
    {
        public PaymentRequestDialogTests(FinanceServer server)
        {
            ScreenSetup.Ensure();
        }

        [Fact]
        public void EditingARequestInItsDialogSavesItOnTheServer()
        {
            var request = new AbstractScheduledPaymentRequest
            {
                Id = Guid.NewGuid(), Name = "Rent", Sum = 500m, PaymentType = ScheduledPaymentType.SCHEDULED_OUTGOING_PAYMENT,
                Start = DateTime.Today, End = DateTime.Today, Departments = new HashSet<DepartmentEntity>(Brarovo.Framework.Data.EntityManager.INSTANCE.GetAllNotDeleted<Department>())
            };
            ServiceClientFactory.ScheduledPaymentService.SaveScheduledPaymentRequest(request).CallSync();
            using (var window = new Form())
            {
                var manager = (PaymentsManagerControl)new TypedTabPage<PaymentsManagerControl>("Payments").CreateControl();
                manager.Dock = DockStyle.Fill;
                window.Controls.Add(manager);
                window.Show();
                var requests = ((Control)ScreenSetup.Field<DevExpress.XtraTab.XtraTabPage>(manager, "tabPaymentRequests")).Controls.Cast<Control>().Single();
                var view = ScreenSetup.Field<GridView>(requests, "gridViewPaymentRequests");
                var row = Enumerable.Range(0, view.RowCount).Single(i => ((AbstractScheduledPaymentRequest)view.GetRow(i)).Id == request.Id);
                view.ClearSelection();
                view.FocusedRowHandle = row;
                view.SelectRow(row);

                // The user changes the name and the sum in the request's dialog and confirms.
                using (var timer = new Timer { Interval = 100 })
                {
                    timer.Tick += (sender, args) =>
                    {
                        var dialog = Application.OpenForms.OfType<PaymentRequestDialog>().FirstOrDefault(f => f.Visible);
                        if (dialog == null)
                            return;
                        timer.Stop();
                        ScreenSetup.Field<DevExpress.XtraEditors.BaseEdit>(dialog, "textEditName").Text = "Rent of the hall";
                        ScreenSetup.Field<DevExpress.XtraEditors.BaseEdit>(dialog, "textEditSum").EditValue = 650m;
                        dialog.GetType().GetMethod("buttonOk_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { null, EventArgs.Empty });
                        if (dialog.DialogResult != DialogResult.OK)
                            dialog.DialogResult = DialogResult.Cancel;
                    };
                    timer.Start();
                    requests.GetType().GetMethod("Edit", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(requests, null);
                }

                var shown = ScreenSetup.Field<IList<AbstractScheduledPaymentRequest>>(requests, "paymentRequests").Single(r => r.Id == request.Id);
                Assert.Equal("Rent of the hall", shown.Name);
                Assert.Equal(650m, shown.Sum);
            }
        }
    }
}
