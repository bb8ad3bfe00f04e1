using System;
using System.Linq;
using Brarovo.Data;
using Brarovo.UI.LocalTaxes;
using Xunit;

namespace Documents.Tests
{
	/// <summary>
	/// The local taxes screen of the menu lists the taxes of the entity cache.
	/// </summary>
	[Collection("server")]
	public class LocalTaxesTests
	{
		private readonly ConnectedClient client;

		public LocalTaxesTests(ConnectedClient client)
		{
			this.client = client;
		}

		[Fact]
		public void LocalTaxesScreenListsTheStoredTax()
		{
			client.Save(new LocalTax(Guid.NewGuid()) { NameLocal = "Resort fee" });

			var control = new LocalTaxTabPage("Local taxes").CreateControl();

			var view = ConnectedClient.GridViewOf(control);
			var names = Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, "Name")).ToList();
			Assert.Contains("Resort fee", names);
		}
	}
}
