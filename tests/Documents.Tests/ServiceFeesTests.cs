using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.ServiceFeeReference;
using Xunit;

namespace Documents.Tests
{
	/// <summary>
	/// The service fees screen of the menu lists the fees the server holds.
	/// </summary>
	[Collection("server")]
	public class ServiceFeesTests
	{
		[Fact]
		public void ServiceFeesScreenListsAFeeAddedThroughItsService()
		{
			var fee = new ServiceFee { Name = "Service 10%", Strategy = ServiceFeeStrategy.SERVICE_CHARGE };
			ServiceClientFactory.ServiceFeeService.AddServiceFee(new ByValue<ServiceFee>(fee)).CallSync();

			var tab = new ServiceFeeTabPage("Service fees");
			var control = tab.CreateControl();
			Assert.True(tab.LoadData(control));

			var view = ConnectedClient.GridViewOf(control);
			var names = Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, "Name")).ToList();
			Assert.Contains("Service 10%", names);
		}
	}
}
