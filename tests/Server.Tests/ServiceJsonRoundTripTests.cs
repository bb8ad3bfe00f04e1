using System;
using System.Collections.Generic;
using System.Threading;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Xunit;

// The client's session is one for the process: the classes that connect run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Server.Tests
{
	/// <summary>
	/// Values that go to the server stand-in and come back through the client's own service calls:
	/// a dictionary keyed by entities, and a DocumentType as its named instance.
	/// </summary>
	public class ServiceJsonRoundTripTests : IDisposable
	{
		private readonly ServerStandIn server = new ServerStandIn();

		public ServiceJsonRoundTripTests()
		{
			ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None);
		}

		public void Dispose()
		{
			ServerSession.Disconnect();
			server.Dispose();
		}

		[Fact]
		public void DictionaryKeyedByEntitiesSurvivesUpdateProduct()
		{
			var department = new Department(Guid.NewGuid());
			var product = new Product(Guid.NewGuid())
			{
				MarkupSettings = new Dictionary<DepartmentEntity, ProductMarkupSettings> { { department, new ProductMarkupSettings { MarkupPercent = 12.5m } } }
			};

			var saved = ServiceClientFactory.ProductsService.UpdateProduct(product, false, false).CallSync();

			Assert.NotNull(saved);
			var entry = Assert.Single(saved.MarkupSettings);
			Assert.IsType<Department>(entry.Key);
			Assert.Equal(department.Id, entry.Key.Id);
			Assert.Equal(12.5m, saved.MarkupSettings[department].MarkupPercent);
		}

		[Fact]
		public void DocumentTypeReadBackIsTheNamedInstance()
		{
			var settings = new DocumentNumberingSettings(Guid.NewGuid()) { DocumentType = DocumentType.INCOMING_INVOICE };

			ServiceClientFactory.DocumentService.SaveOrUpdateNumberingSettings(new List<ByValue<DocumentNumberingSettings>> { new ByValue<DocumentNumberingSettings>(settings) }).CallSync();

			var stored = EntityManager.INSTANCE.Get<DocumentNumberingSettings>(settings.Id);
			Assert.NotNull(stored);
			Assert.Same(DocumentType.INCOMING_INVOICE, stored.DocumentType);
		}
	}
}
