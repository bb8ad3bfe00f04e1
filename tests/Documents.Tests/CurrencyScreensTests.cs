using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.UI.Currencies;
using Brarovo.UI.Currencies.Rates;
using Xunit;

namespace Documents.Tests
{
	/// <summary>
	/// The currency screens of the menu: the currencies (the corporation's main one and the
	/// additional ones the server holds) and their rates.
	/// </summary>
	[Collection("server")]
	public class CurrencyScreensTests
	{
		private readonly ConnectedClient client;

		public CurrencyScreensTests(ConnectedClient client)
		{
			this.client = client;
		}

		private void SetMainCurrency()
		{
			// The main form takes the main currency from the corporation after login.
			var corporation = Brarovo.Common.CompanySetup.NullableCorporation;
			if (corporation == null)
			{
				client.Save(new Corporation(Guid.NewGuid()) { Name = "Corporation", Currency = new Currency { IsoName = "RUB", ShortNameForGui = "r." } });
			}
			else if (corporation.Currency == null)
			{
				// The stand-in's shipped corporation names no currency: the one the user would set.
				corporation.Currency = new Currency { IsoName = "RUB", ShortNameForGui = "r." };
			}
			Brarovo.Framework.Common.Currency.CurrencyHelper.SetCurrencyProviderResolver(() => Brarovo.Common.CompanySetup.Corporation);
		}

		[Fact]
		public void CurrencyScreenListsTheMainCurrencyAndTheStoredOnes()
		{
			SetMainCurrency();
			client.Save(new CurrencyEntity(Guid.NewGuid()) { IsoName = "EUR", ShortNameForGui = "e." });

			var tab = new CurrencyManagerTab("Currencies");
			var control = tab.CreateControl();
			Assert.True(tab.LoadData(control));

			var view = ConnectedClient.GridViewOf(control);
			var names = Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, "IsoName")).ToList();
			Assert.Contains("RUB", names);
			Assert.Contains("EUR", names);
		}

		[Fact]
		public void CurrencyRatesScreenListsTheStoredRate()
		{
			SetMainCurrency();

			var rate = new CurrencyRate(Guid.NewGuid()) { DateFrom = DateTime.Today, Rate = 91.5m };
			ServiceClientFactory.CurrencyRateService.ApplyChanges(new List<CurrencyRate> { rate }, new List<CurrencyRate>(), new List<CurrencyRate>()).CallSync();

			var tab = new CurrencyRateManagerTab("Currency rates");
			var control = tab.CreateControl();
			Assert.True(tab.LoadData(control));

			var view = ConnectedClient.GridViewOf(control);
			var rates = Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, "Rate")).ToList();
			Assert.Contains(91.5m, rates.OfType<decimal>());
		}
	}
}
