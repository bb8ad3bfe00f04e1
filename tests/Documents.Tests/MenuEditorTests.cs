using System;
using System.Linq;
using Brarovo.Data;
using Brarovo.UI;
using Xunit;

namespace Documents.Tests
{
	[Collection("server")]
	public class MenuEditorTests
	{
		private readonly ConnectedClient client;

		public MenuEditorTests(ConnectedClient client)
		{
			this.client = client;
			// The editor waits for cards; the card processor's message filter hands every message on to
			// the WPF dispatcher, which Mono does not have: the filter is installed once and taken out again.
			Brarovo.UI.Common.CardProcessing.KeysFilter.Subscribe();
			var filter = (System.Windows.Forms.IMessageFilter)typeof(Brarovo.UI.Common.CardProcessing.KeysFilter)
				.GetField("filter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
			System.Windows.Forms.Application.RemoveMessageFilter(filter);
		}

		[Fact]
		public void TheEditorOpensOnAStoredMenuChangesDocument()
		{
			if (!CafeSetup.IsCafeSetupLoaded) client.Save(new CafeSetup { Id = Guid.NewGuid(), DocSettings = new DocumentSettings() });
			Brarovo.Common.Licensing.LicenseServiceInstance.Instance = Brarovo.Licensing.Client.LicenseServiceClient.CreateCustomCached(new Brarovo.Licensing.Client.NonCachedLicenseInformationAccessor());
			var id = Guid.NewGuid();
			var doc = new TreeMenuChangeDocument(id, DateTime.Today.AddDays(3), "MC-77", DocumentStatus.NEW, DateTime.MaxValue) { Items = new System.Collections.Generic.List<TreeMenuChangeDocumentItem>() };
			client.SaveDocument(doc);
			var editor = new MenuChangesDocumentEditor(id);
			Assert.Equal("MC-77", editor.GetDocumentNumber());
			Assert.Single(editor.Records);
		}
	}
}
