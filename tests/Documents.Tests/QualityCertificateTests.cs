using System;
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.UI.DocumentManager;
using Xunit;

namespace Documents.Tests
{
	/// <summary>
	/// The certificate data the transfer and invoice certificates print: read from the product's
	/// quality certificate valid on the document date.
	/// </summary>
	public class QualityCertificateTests
	{
		private static Product ProductWithCertificate()
		{
			var certificate = new CertificateOfQuality
			{
				DateStart = new DateTime(2026, 3, 1),
				DateEnd = new DateTime(2026, 3, 31),
				Number = "Q-77",
				Issuer = "Lab",
				Document = "D-5"
			};
			return new Product(Guid.NewGuid()) { Images = new List<ProductImage> { new ProductImage(), certificate } };
		}

		[Fact]
		public void TheCertificateCountsOnItsFirstAndLastDayOnly()
		{
			var product = ProductWithCertificate();
			Assert.Equal("Q-77", CertificateOfQualityReportHelper.GetCertificateNumber(product, new DateTime(2026, 3, 1)));
			Assert.Equal("Lab D-5", CertificateOfQualityReportHelper.GetDocument(product, new DateTime(2026, 3, 31)));
			Assert.Equal("", CertificateOfQualityReportHelper.GetCertificateNumber(product, new DateTime(2026, 4, 1)));
			Assert.Equal("", CertificateOfQualityReportHelper.GetDocument(product, new DateTime(2026, 2, 28, 23, 0, 0)));
		}

		[Fact]
		public void AProductWithoutImagesHasNoCertificate()
		{
			Assert.Equal("", CertificateOfQualityReportHelper.GetConditions(new Product(Guid.NewGuid()), new DateTime(2026, 3, 10)));
		}
	}
}
