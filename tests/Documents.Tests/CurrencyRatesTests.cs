using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.UI.Currencies.Rates;
using Xunit;

namespace Documents.Tests
{
	/// <summary>
	/// The currency rates screen of the menu lists the rates the server holds.
	/// </summary>
	[Collection("server")]
	public class CurrencyRatesTests
	{
		private readonly ConnectedClient client;

		public CurrencyRatesTests(ConnectedClient client)
		{
			this.client = client;
		}

		[Fact]
		public void CurrencyRatesScreenListsTheStoredRate()
		{
			// The main form takes the main currency from the corporation after login.
			client.Save(new Corporation(Guid.NewGuid()) { Name = "Corporation", Currency = new CurrencyEntity(Guid.NewGuid()) { IsoName = "RUB", ShortNameForGui = "r." } });
			Brarovo.Framework.Common.Currency.CurrencyHelper.SetCurrencyProviderResolver(() => Brarovo.Common.CompanySetup.Corporation);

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
