using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.src;
using Brarovo.UI.PrintTemplates.StiSubreports;
using Xunit;

namespace PrintTemplates.Tests
{
    public class PrintTests
    {
        private static int PageBreaks(string html)
        {
            return Regex.Matches(html, "page-break-before").Count;
        }

        [Fact]
        public void TemplatePrintsTheRegisteredRows()
        {
            var container = new TestContainer("Invoice", new TestContainer.Row("Flour", 2.5m), new TestContainer.Row("Sugar", 1m));

            var html = TestContainer.ToHtml(container);

            Assert.Contains("<td>Flour</td>", html);
            Assert.Contains("<td>Sugar</td>", html);
            Assert.Contains("<h1>Invoice</h1>", html);
        }

        [Fact]
        public void VariableCanBeSetOnlyOncePerContainer()
        {
            var container = new TestContainer("Invoice");
            container.SetVariable("Number", "17");

            Assert.Throws<ArgumentException>(() => container.SetVariable("Number", "18"));
        }

        [Fact]
        public void MergedDocumentsStartOnNewPagesUnlessPrintedOnThePreviousPage()
        {
            var documents = new List<IPrintTemplateContainer>
            {
                new TestContainer("First", new TestContainer.Row("Flour", 1m)),
                new TestContainer("Second", new TestContainer.Row("Sugar", 2m))
            };

            var separate = TestContainer.ToHtml(new AccumulatorPrintTemplateContainer(documents, false, new StiSubreportSettings(false, false)));
            var together = TestContainer.ToHtml(new AccumulatorPrintTemplateContainer(new List<IPrintTemplateContainer>
            {
                new TestContainer("First", new TestContainer.Row("Flour", 1m)),
                new TestContainer("Second", new TestContainer.Row("Sugar", 2m))
            }, false, new StiSubreportSettings(false, true)));

            Assert.Equal(1, PageBreaks(separate));
            Assert.Equal(0, PageBreaks(together));
            Assert.Contains("<td>Sugar</td>", together);
        }

        [Fact]
        public void MergedDocumentContributesEachOfItsParts()
        {
            var inner = new AccumulatorPrintTemplateContainer(new List<IPrintTemplateContainer>
            {
                new TestContainer("First", new TestContainer.Row("Flour", 1m)),
                new TestContainer("Second", new TestContainer.Row("Sugar", 2m))
            }, false, null);
            var outer = new AccumulatorPrintTemplateContainer(new List<IPrintTemplateContainer>
            {
                inner,
                new TestContainer("Third", new TestContainer.Row("Salt", 3m))
            }, true, null);

            var html = TestContainer.ToHtml(outer);

            Assert.Equal(3, Regex.Matches(html, "<h1>").Count);
            Assert.True(outer.IsNotSavedDocument);
        }
    }
}
