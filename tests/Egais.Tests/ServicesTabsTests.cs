using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Managers;
using Brarovo.UI.Services;
using Xunit;

namespace Egais.Tests
{
	/// <summary>
	/// The incoming and outgoing services tabs (part 003), opened as the tab manager opens them,
	/// list the service documents of their kind the server holds.
	/// </summary>
	[Collection("server")]
	public class ServicesTabsTests
	{
		private readonly ConnectedClient client;

		public ServicesTabsTests(ConnectedClient client)
		{
			this.client = client;
			LayoutSaveHelperBuilder.Factory = new RMSLayoutSaveHelperFactory();
		}

		private static System.Collections.Generic.List<object> NumbersListed(BaseTabPage tab)
		{
			var control = tab.CreateControl();
			var window = new Form();
			control.Dock = DockStyle.Fill;
			window.Controls.Add(control);
			window.Show();
			Assert.True(tab.LoadData(control));
			var view = ConnectedClient.GridViewOf(control);
			var deadline = DateTime.UtcNow.AddSeconds(20);
			while (view.RowCount == 0 && DateTime.UtcNow < deadline)
			{
				Application.DoEvents();
				Thread.Sleep(100);
			}
			var numbers = Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, "Number")).ToList();
			window.Dispose();
			return numbers;
		}

		private void SaveService(BaseService service, DocumentType type, string number)
		{
			service.DocumentType = type;
			service.DocumentNumber = number;
			service.DateIncoming = DateTime.Today;
			client.SaveDocument(service);
		}

		[Fact]
		public void IncomingServicesTabListsTheStoredIncomingServices()
		{
			SaveService(new IncomingService(Guid.NewGuid()), DocumentType.INCOMING_SERVICE, "IS-1");
			SaveService(new OutgoingService(Guid.NewGuid()), DocumentType.OUTGOING_SERVICE, "OS-OTHER");

			var numbers = NumbersListed(new IncomingServiceTab("Incoming services"));

			Assert.Contains("IS-1", numbers);
			Assert.DoesNotContain("OS-OTHER", numbers);
		}

		[Fact]
		public void OutgoingServicesTabListsTheStoredOutgoingServices()
		{
			SaveService(new OutgoingService(Guid.NewGuid()), DocumentType.OUTGOING_SERVICE, "OS-1");

			Assert.Contains("OS-1", NumbersListed(new OutgoingServiceTab("Outgoing services")));
		}
	}
}
