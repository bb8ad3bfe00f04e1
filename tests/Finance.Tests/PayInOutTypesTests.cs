using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI;
using Xunit;

namespace Finance.Tests
{
    /// <summary>
    /// The pay-in/pay-out types tab lists the types of the entity cache with their account,
    /// kind and limit.
    /// </summary>
    [Collection(FinanceServerCollection.Name)]
    public class PayInOutTypesTests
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

        [Fact]
        public void TheTabListsTheCachedTypesWithTheirKindAndLimit()
        {
            var till = new Account(Guid.NewGuid(), new LocalizableValue("Till"), AccountType.CASH);
            var tips = new PayInOutType(Guid.NewGuid(), new LocalizableValue("Tips"), till, CounteragentType.NONE, TransactionType.PAYIN, 150.456m, false);
            var noLimit = new PayInOutType(Guid.NewGuid(), new LocalizableValue("Petty expenses"), till, CounteragentType.NONE, TransactionType.PAYOUT, 0m, true);
            ((IRMSEntityManager)EntityManager.INSTANCE).ApplyUpdate(new PersistedEntity[] { till, tips, noLimit });

            var manager = (PayInOutTypeManager)new PayInOutTypeManagerTab("Pay in/out types").CreateControl();
            var view = (ColumnView)Find<GridControl>(manager).MainView;
            var rows = Enumerable.Range(0, view.DataRowCount).ToDictionary(i => (string)view.GetRowCellValue(i, "Name"));

            Assert.Equal("150.46", view.GetRowCellValue(rows["Tips"], "Limit"));
            Assert.Equal(Brarovo.UI.Properties.Resources.PayinCaption, view.GetRowCellValue(rows["Tips"], "Type"));
            Assert.Equal(Brarovo.GuiCommon.Properties.Resources.NoButtonCaption, view.GetRowCellValue(rows["Petty expenses"], "Limit"));
            Assert.Equal(true, view.GetRowCellValue(rows["Petty expenses"], "MandatoryFrontComment"));
        }
    }
}
