using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Foodcost;
using Xunit;

namespace Finance.Tests
{
    /// <summary>The periods dialog of the price dynamics screen, opened from its periods label.</summary>
    [Collection(FinanceServerCollection.Name)]
    public class PriceDynamicsPeriodsDialogTests
    {
        public PriceDynamicsPeriodsDialogTests(FinanceServer server)
        {
            ScreenSetup.Ensure();
        }

        private static object Get(object owner, string name)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            var property = owner.GetType().GetProperty(name, flags);
            return property != null ? property.GetValue(owner) : owner.GetType().GetField(name, flags).GetValue(owner);
        }

        [Fact]
        public void ThePeriodsConfirmedInTheDialogBecomeTheScreensPeriods()
        {
            var page = new TypedTabPage<FoodcostPriceDynamicsControl>("Price dynamics");
            TabManager.INSTANCE.AddOrSelectPage(page);
            var control = (FoodcostPriceDynamicsControl)TabManager.INSTANCE.GetControlById(page.GetTabPageId());
            try
            {
                Assert.Equal("Standard", Get(Get(control.Model, "DatePeriods"), "PeriodsMode").ToString());
                // The user switches to custom periods in the dialog and confirms.
                using (var timer = new Timer { Interval = 100 })
                {
                    timer.Tick += (sender, args) =>
                    {
                        var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "PriceDynamicsDatePeriodsDialog");
                        if (dialog == null)
                            return;
                        timer.Stop();
                        var periods = Get(Get(dialog, "datePeriodsControl"), "Model");
                        var mode = periods.GetType().GetProperty("PeriodsMode");
                        mode.SetValue(periods, Enum.Parse(mode.PropertyType, "Custom"));
                        ((Button)Get(dialog, "buttonOk")).PerformClick();
                        if (dialog.DialogResult != DialogResult.OK)
                            dialog.DialogResult = DialogResult.Cancel;
                    };
                    timer.Start();
                    typeof(FoodcostPriceDynamicsControl).GetMethod("labelPeriods_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { null, EventArgs.Empty });
                }

                Assert.Equal("Custom", Get(Get(control.Model, "DatePeriods"), "PeriodsMode").ToString());
            }
            finally
            {
                TabManager.INSTANCE.DeleteTab(page.GetTabPageId());
            }
        }

        [Fact]
        public void ACustomDateClearedInThePeriodsReachesTheModelAsNoDate()
        {
            using (var periods = new PriceDynamicsDatePeriodsControl())
            {
                periods.Model = new PriceDynamicsDatePeriodsModel();
                var from = (DevExpress.XtraEditors.DateEdit)Get(periods, "dateEditCustomResearchFrom");
                from.EditValue = null;
                Assert.Equal(DateTime.MinValue, periods.Model.CustomResearchFrom);
            }
        }
    }
}
