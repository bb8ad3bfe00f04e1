using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Currencies.Rates;
using Xunit;

namespace Finance.Tests
{
    /// <summary>A rate entered in the currency rates screen is saved on the server and read back.</summary>
    [Collection(FinanceServerCollection.Name)]
    public class CurrencyRatesSaveTests
    {
        [Fact]
        public void ARateEnteredInTheRatesScreenIsSavedAndReadBack()
        {
            ScreenSetup.Ensure();
            // The corporation's main currency, as the server's corporation holds it.
            var corporation = Brarovo.Common.CompanySetup.Corporation;
            corporation.Currency = corporation.Currency ?? new Currency { IsoName = "RUB", ShortNameForGui = "r." };
            Brarovo.Framework.Common.Currency.CurrencyHelper.SetCurrencyProviderResolver(() => Brarovo.Common.CompanySetup.Corporation);
            var yen = new CurrencyEntity(Guid.NewGuid()) { IsoName = "JPY", ShortNameForGui = "y." };
            ((IRMSEntityManager)EntityManager.INSTANCE).ApplyUpdate(new PersistedEntity[] { yen });
            var tab = new CurrencyRateManagerTab("Currency rates");
            var control = tab.CreateControl();
            Assert.True(tab.LoadData(control));
            Func<BindingList<CurrencyRateRecord>> rows = () => (BindingList<CurrencyRateRecord>)ScreenSetup.Field<DevExpress.XtraGrid.GridControl>(control, "gridCurrencyRates").DataSource;

            // The user enters a rate in the new row and saves.
            rows().Add(new CurrencyRateRecord { Currency = yen, DateFrom = DateTime.Today, Rate = 0.61m });
            control.GetType().GetMethod("btnSave_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(control, new object[] { null, EventArgs.Empty });

            var saved = Assert.Single(rows(), r => r.Rate == 0.61m);
            Assert.False(saved.IsNewRecord);
            Assert.Contains(ServiceClientFactory.CurrencyRateService.GetRates(null, null, null).CallSync(), r => r.Rate == 0.61m);
        }

        [Fact]
        public void ARateTypedWithAFractionInTheRateCellIsKept()
        {
            ScreenSetup.Ensure();
            Brarovo.Framework.Common.Currency.CurrencyHelper.SetCurrencyProviderResolver(() => Brarovo.Common.CompanySetup.Corporation);
            var euro = new CurrencyEntity(Guid.NewGuid()) { IsoName = "EUR", ShortNameForGui = "e." };
            ((IRMSEntityManager)EntityManager.INSTANCE).ApplyUpdate(new PersistedEntity[] { euro });
            var tab = new CurrencyRateManagerTab("Currency rates");
            var control = tab.CreateControl();
            Assert.True(tab.LoadData(control));
            var grid = ScreenSetup.Field<DevExpress.XtraGrid.GridControl>(control, "gridCurrencyRates");
            ((BindingList<CurrencyRateRecord>)grid.DataSource).Add(new CurrencyRateRecord { Currency = euro, DateFrom = DateTime.Today });

            // The user types 95.5 in the new row's rate cell and saves.
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
            view.FocusedRowHandle = view.RowCount - 1;
            view.FocusedColumn = view.Columns.ColumnByFieldName("Rate");
            view.ShowEditor();
            view.ActiveEditor.Controls.OfType<System.Windows.Forms.TextBox>().Single().Text = "95.5";
            view.CloseEditor();
            control.GetType().GetMethod("btnSave_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(control, new object[] { null, EventArgs.Empty });

            Assert.Contains(ServiceClientFactory.CurrencyRateService.GetRates(null, null, null).CallSync(), r => r.Currency != null && r.Currency.Id == euro.Id && r.Rate == 95.5m);
        }

        [Fact]
        public void ADateTypedOverTheDateCellOfARateIsThatDate()
        {
            ScreenSetup.Ensure();
            Brarovo.Framework.Common.Currency.CurrencyHelper.SetCurrencyProviderResolver(() => Brarovo.Common.CompanySetup.Corporation);
            var tab = new CurrencyRateManagerTab("Currency rates");
            var control = tab.CreateControl();
            Assert.True(tab.LoadData(control));
            var grid = ScreenSetup.Field<DevExpress.XtraGrid.GridControl>(control, "gridCurrencyRates");
            var record = new CurrencyRateRecord { DateFrom = DateTime.Today };
            ((BindingList<CurrencyRateRecord>)grid.DataSource).Add(record);
            using (var window = new System.Windows.Forms.Form())
            {
                window.Controls.Add(control);
                window.Show();
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
                view.FocusedRowHandle = view.RowCount - 1;
                view.FocusedColumn = view.Columns.ColumnByFieldName("DateFrom");

                // The user types a date on the focused cell: its first key opens the editor, the others go into it.
                var press = typeof(System.Windows.Forms.Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                press.Invoke(grid.Controls.OfType<System.Windows.Forms.DataGridView>().Single(), new object[] { new System.Windows.Forms.KeyPressEventArgs('1') });
                var picker = view.ActiveEditor.Controls.OfType<System.Windows.Forms.DateTimePicker>().Single();
                foreach (var typed in "2/15/2026")
                    press.Invoke(picker, new object[] { new System.Windows.Forms.KeyPressEventArgs(typed) });
                view.CloseEditor();
            }

            Assert.Equal(new DateTime(2026, 12, 15), record.DateFrom);
        }

        [Fact]
        public void ASavedRateIsShownWhenTheRatesScreenOpensAgain()
        {
            ScreenSetup.Ensure();
            Brarovo.Framework.Common.Currency.CurrencyHelper.SetCurrencyProviderResolver(() => Brarovo.Common.CompanySetup.Corporation);
            var dollar = new CurrencyEntity(Guid.NewGuid()) { IsoName = "USD", ShortNameForGui = "$" };
            ((IRMSEntityManager)EntityManager.INSTANCE).ApplyUpdate(new PersistedEntity[] { dollar });
            var rate = new CurrencyRate(Guid.NewGuid()) { Currency = dollar, DateFrom = DateTime.Today, Rate = 90.5m };
            ServiceClientFactory.CurrencyRateService.ApplyChanges(new List<CurrencyRate> { rate }, new List<CurrencyRate>(), new List<CurrencyRate>()).CallSync();

            // The screen opened again shows the rows it loads in its table.
            var tab = new CurrencyRateManagerTab("Currency rates");
            var control = tab.CreateControl();
            Assert.True(tab.LoadData(control));
            var table = ScreenSetup.Field<DevExpress.XtraGrid.GridControl>(control, "gridCurrencyRates").Controls.OfType<System.Windows.Forms.DataGridView>().Single();
            Assert.Contains(table.Rows.Cast<System.Windows.Forms.DataGridViewRow>(), row => ((string)row.Cells["Rate"].Value).StartsWith("90"));
        }

        [Fact]
        public void ThePeriodChosenInTheRatesScreenIsShownWhenItOpensAgain()
        {
            ScreenSetup.Ensure();
            Brarovo.Framework.Common.Currency.CurrencyHelper.SetCurrencyProviderResolver(() => Brarovo.Common.CompanySetup.Corporation);
            var tab = new CurrencyRateManagerTab("Currency rates");
            ScreenSetup.Field<Brarovo.UI.Common.PeriodControl>(tab.CreateControl(), "periodControl").SetPeriod(DatePeriod.CURRENT_YEAR);

            Assert.Same(DatePeriod.CURRENT_YEAR, ScreenSetup.Field<Brarovo.UI.Common.PeriodControl>(tab.CreateControl(), "periodControl").DatePeriod);
        }
    }
}
