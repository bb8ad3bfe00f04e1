using FitekinImport;
using FitekinImport.Dto;
using Xunit;

namespace Fitekin.Tests
{
	/// <summary>
	/// Extensions.ToXml/FromXml, which carry the requests and answers of the e-invoice service.
	/// </summary>
	public class XmlExtensionsTests
	{
		[Fact]
		public void UnknownElementsAreSkippedAndTextThatIsNoXmlGivesNull()
		{
			var invoice = "<E_Invoice><Header /><Invoice invoiceId=\"7\"><Footer>x</Footer></Invoice></E_Invoice>".FromXml<E_Invoice>();

			Assert.Equal("7", invoice.Invoice[0].invoiceId);
			Assert.Null("Not found".FromXml<E_Invoice>());
			Assert.Equal(string.Empty, ((ExportInvoiceRequest)null).ToXml());
		}
	}
}
