using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using Brarovo.Data;
using Brarovo.UI;
using Xunit;

namespace Finance.Tests
{
    /// <summary>
    /// The pay dialogs the salary report opens for the chosen employees: a confirmed dialog sends
    /// its postings to the server; one that misses a required choice stays open.
    /// </summary>
    [Collection(FinanceServerCollection.Name)]
    public class SalaryPayDialogsTests
    {
        public SalaryPayDialogsTests(FinanceServer server)
        {
            ScreenSetup.Ensure();
            // The licence client the program sets up after login (the stand-in refuses every module).
            Brarovo.Common.Licensing.LicenseServiceInstance.Instance = Brarovo.Licensing.Client.LicenseServiceClient.CreateCustomCached(new Brarovo.Licensing.Client.NonCachedLicenseInformationAccessor());
        }

        private static Dictionary<User, decimal?> Employees()
        {
            return new Dictionary<User, decimal?> { { new User(Guid.NewGuid()) { Name = "Waiter", Employee = true }, null } };
        }

        /// <summary>Answers the dialog of the form type once it shows, then closes it if it stays open.</summary>
        private static bool Run<T>(Action<T> answer, out bool stayedOpen) where T : PayDialogFormBase, new()
        {
            var open = false;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, args) =>
                {
                    var dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                    if (dialog == null)
                        return;
                    timer.Stop();
                    answer(dialog);
                    dialog.btnAccept_Click(null, EventArgs.Empty);
                    open = dialog.DialogResult != DialogResult.OK;
                    if (open)
                        dialog.DialogResult = DialogResult.Cancel;
                };
                timer.Start();
                var result = SalaryProvider.ShowPayConfirmationDialog<T>(Employees());
                stayedOpen = open;
                return result;
            }
        }

        [Fact]
        public void APenaltyOfTheChosenTypeIsPostedForTheEmployees()
        {
            var late = new PenaltyOrBonusType(Guid.NewGuid()) { NameLocal = "Late", Sum = 150m };
            decimal posted = 0;
            bool stayedOpen;
            var done = Run<PostPenaltyForm>(dialog =>
            {
                ScreenSetup.Field<Brarovo.UI.Common.BrarovoCorporativeObjectsChooser>(dialog, "dropDownDepartment")
                    .CheckDepartment(Brarovo.Framework.Data.EntityManager.INSTANCE.GetAllNotDeleted<Department>().First());
                ScreenSetup.Field<DevExpress.XtraEditors.BaseEdit>(dialog, "cbxPenaltyTypes").EditValue = late;
                posted = ScreenSetup.Field<System.Collections.IEnumerable>(dialog, "employeesRecords").Cast<object>()
                    .Sum(r => (decimal)r.GetType().GetProperty("PenaltyAmount").GetValue(r));
            }, out stayedOpen);

            Assert.False(stayedOpen);
            Assert.True(done);
            Assert.Equal(150m, posted);
        }

        [Fact]
        public void ASalaryPostedInTheDepartmentIsSentForTheEmployees()
        {
            bool stayedOpen;
            var done = Run<PostSalaryForm>(dialog =>
            {
                ScreenSetup.Field<Brarovo.UI.Common.BrarovoCorporativeObjectsChooser>(dialog, "dropDownDepartment")
                    .CheckDepartment(Brarovo.Framework.Data.EntityManager.INSTANCE.GetAllNotDeleted<Department>().First());
                var row = ScreenSetup.Field<System.Collections.IEnumerable>(dialog, "employeesRecords").Cast<object>().Single();
                row.GetType().GetProperty("Amount").SetValue(row, 900m);
            }, out stayedOpen);

            // The dialog closed and the server took the postings.
            Assert.False(stayedOpen);
            Assert.True(done);
        }

        [Fact]
        public void AnEarningOfTheChosenTypeIsPostedForTheEmployees()
        {
            bool stayedOpen;
            var done = Run<PostEarningForm>(dialog =>
            {
                ScreenSetup.Field<Brarovo.UI.Common.BrarovoCorporativeObjectsChooser>(dialog, "dropDownDepartment")
                    .CheckDepartment(Brarovo.Framework.Data.EntityManager.INSTANCE.GetAllNotDeleted<Department>().First());
                ScreenSetup.Field<DevExpress.XtraEditors.BaseEdit>(dialog, "cbxEarningTypes").EditValue = new PenaltyOrBonusType(Guid.NewGuid()) { NameLocal = "Night shift" };
                var row = ScreenSetup.Field<System.Collections.IEnumerable>(dialog, "employeesRecords").Cast<object>().Single();
                row.GetType().GetProperty("Amount").SetValue(row, 300m);
            }, out stayedOpen);

            Assert.False(stayedOpen);
            Assert.True(done);
        }

        [Fact]
        public void AnAdvanceWithoutAnAccountIsRefused()
        {
            bool stayedOpen;
            Assert.False(Run<PayAdvanceForm>(dialog => { }, out stayedOpen));
            Assert.True(stayedOpen);
        }

        [Fact]
        public void MoneyIssuedWithItsPayDateClearedIsRefused()
        {
            // Payrolls other tests stored without a department (the payroll editor always gives one) are left out.
            Brarovo.UI.src.Payroll.PayrollDocManager.GetBriefPayrollList().RemoveAll(payroll => payroll.Department == null);
            bool stayedOpen;
            Assert.False(Run<IssueMoneyMultiUser>(dialog =>
            {
                ScreenSetup.Field<Brarovo.UI.Common.BrarovoCorporativeObjectsChooser>(dialog, "dropDownDepartment")
                    .CheckDepartment(Brarovo.Framework.Data.EntityManager.INSTANCE.GetAllNotDeleted<Department>().First());
                ScreenSetup.Field<DevExpress.XtraEditors.BaseEdit>(dialog, "datePayDate").EditValue = null;
            }, out stayedOpen));
            Assert.True(stayedOpen);
        }
    }
}
