using System;
using System.Collections.Generic;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Documents.Torg16;
using System.Threading;
using Brarovo.Data;
using Brarovo.UI.PrintTemplates.Documents.WriteOff;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.PrintTemplates.Manager;
using Server.Tests;
using Xunit;

namespace PrintTemplates.Tests
{
    /// <summary>
    /// Store documents printed through their templates as the document manager fills them
    /// (write-off act as TORG-16, M-11 requisition).
    /// </summary>
    [Collection("Server stand-in")]
    public class DocumentPrintTests
    {
        private static WriteoffDocument FlourWrittenOff()
        {
            var unit = new MeasureUnit(Guid.NewGuid()) { Name = "kg" };
            var flour = new Product(Guid.NewGuid()) { Name = "Flour", Num = "0001", MainUnit = unit };
            var document = new WriteoffDocument(Guid.NewGuid(), new DateTime(2026, 12, 1), "17", DocumentStatus.NEW,
                new Store(Guid.NewGuid()) { NameLocal = "Main store" }, new Account(Guid.NewGuid()) { NameLocal = "Spoilage", Code = "5.01" });
            document.DocItems = new[]
            {
                new IncomingDocumentItem(Guid.NewGuid(), 1, flour, null, 1m, 2.5m, unit, null, null) { Sum = 30m },
                new IncomingDocumentItem(Guid.NewGuid(), 2, null, null, 1m, 1m, null, null, null)
            };
            return document;
        }

        /// <summary>The document printed as the type says; the forms look for a version of their template kept on the server first.</summary>
        private static string Printed(WriteOffReportFactoryType type, Type form)
        {
            using (var server = new ServerStandIn())
            {
                Assert.Equal(ConnectionResult.NoError, ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second);
                try
                {
                    var container = new WriteOffReportFactory(type).CreateReportPrinter(FlourWrittenOff());
                    Assert.IsType(form, container);
                    return TestContainer.ToHtml(container);
                }
                finally
                {
                    ServerSession.Disconnect();
                }
            }
        }

        [Fact]
        public void WriteOffDocumentPrintsThroughTheDocumentManagersFactoryAndOtherDocumentsAreRefused()
        {
            var html = Printed(WriteOffReportFactoryType.TORG16, typeof(Torg16TemplateContainer));

            Assert.Contains("<td>Flour</td>", html);
            Assert.Contains("Spoilage", html);
            Assert.Throws<NotSupportedException>(() => new WriteOffReportFactory(WriteOffReportFactoryType.WRITEOFF)
                .CreateReportPrinter(new InternalTransfer(Guid.NewGuid(), DateTime.Today, "1")));
        }

        [Fact]
        public void TheWriteOffActsBuiltInTemplatePrintsTheDocumentsHeaderAndRows()
        {
            var html = Printed(WriteOffReportFactoryType.WRITEOFF, typeof(WriteOffTemplateContainer));

            // The template's title, then a table of the header's fields and one of the rows' fields.
            Assert.Contains("<p>Write-off act</p>", html);
            Assert.Contains("<caption>WriteOffTemplateProperties</caption>", html);
            Assert.Contains("<th>DocumentNumber</th>", html);
            Assert.Contains("<td>17</td>", html);
            Assert.Contains("<caption>WriteOffTemplateItem</caption>", html);
            Assert.Contains("<th>Name</th>", html);
            Assert.Contains("<td>Flour</td>", html);
        }

        [Fact]
        public void AFormPrintsWithTheTemplateKeptOnTheServerElseWithItsBuiltInOne()
        {
            using (var server = new ServerStandIn())
            {
                Assert.Equal(ConnectionResult.NoError, ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second);
                try
                {
                    const string key = "http://braratro.ru/back/printtemplates/WriteOffTemplate";
                    var builtIn = TemplateHelper.GetBackPrintTemplateMrt(typeof(WriteOffTemplateContainer));

                    ServiceClientFactory.BinaryStorageService.Save(key, "<StiSerializer>custom</StiSerializer>").CallSync();
                    Assert.Equal("<StiSerializer>custom</StiSerializer>", TemplateHelper.GetBackPrintTemplateMrt(typeof(WriteOffTemplateContainer)));

                    ServiceClientFactory.BinaryStorageService.Delete(key).CallSync();
                    Assert.Equal(builtIn, TemplateHelper.GetBackPrintTemplateMrt(typeof(WriteOffTemplateContainer)));
                }
                finally
                {
                    ServerSession.Disconnect();
                }
            }
        }
    }
}
