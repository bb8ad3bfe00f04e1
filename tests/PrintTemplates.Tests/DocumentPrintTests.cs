using System;
using System.Collections.Generic;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Data.WriteOff;
using Brarovo.UI.PrintTemplates.Documents.Torg16;
using System.Threading;
using Brarovo.Data;
using Brarovo.UI.PrintTemplates.Documents.WriteOff;
using Brarovo.UI.PrintTemplates.Manager;
using Server.Tests;
using Xunit;

namespace PrintTemplates.Tests
{
    /// <summary>
    /// Store documents printed through their templates as the document manager fills them
    /// (write-off act as TORG-16, M-11 requisition).
    /// </summary>
    public class DocumentPrintTests
    {
        private static readonly PrintTemplateHeaderSettings Header = new PrintTemplateHeaderSettings("Restaurant Ltd", "Kitchen", "Main store");

        [Fact]
        public void WriteOffActPrintsItsHeaderAndRowsThroughItsTemplate()
        {
            var properties = new WriteOffTemplateProperties(Header, "42.00", "Spoilage", "5.01", "17", new DateTime(2026, 12, 1),
                new[] { "Main store" }, "spoiled in transit", string.Empty);
            var rows = new List<WriteOffTemplateItem>
            {
                new WriteOffTemplateItem(1, "0001", "Flour", "kg", 2.5m, 12m, 30m),
                new WriteOffTemplateItem(2, "0002", "Sugar", "kg", 1m, 12m, 12m)
            };

            var html = TestContainer.ToHtml(new Torg16TemplateContainer(properties, rows));

            Assert.Contains("<td>Flour</td>", html);
            Assert.Contains("<td>Sugar</td>", html);
            Assert.Contains("Spoilage", html);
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
