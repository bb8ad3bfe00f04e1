using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Managers;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.PrintTemplates.MultiPrintDialog;
using DevExpress.XtraTab;
using Server.Tests;
using Xunit;

namespace PrintTemplates.Tests
{
    /// <summary>
    /// The multi-print dialog as a document list starts it: the selected documents are loaded from
    /// the server and printed into one preview.
    /// </summary>
    [Collection("Server stand-in")]
    public class MultiPrintTests
    {
        private static T Saved<T>(T entity) where T : PersistedEntity
        {
            var update = new RemoteMethodCaller("printTest", "update" + typeof(T).Name);
            update.AddArg("entity", typeof(T));
            update.CreateCall<object>(entity).CallSync();
            var deadline = DateTime.UtcNow.AddSeconds(20);
            while (EntityManager.INSTANCE.Get<T>(entity.Id) == null && DateTime.UtcNow < deadline)
                Thread.Sleep(100);
            return EntityManager.INSTANCE.Get<T>(entity.Id);
        }

        private static Guid StoredWriteOff(string number, Product product, MeasureUnit unit, Store store, Account account)
        {
            var document = new WriteoffDocument(Guid.NewGuid(), new DateTime(2026, 12, 1), number, DocumentStatus.NEW, store, account)
            {
                DocumentType = DocumentType.WRITEOFF_DOCUMENT,
                DocItems = new[] { new IncomingDocumentItem(Guid.NewGuid(), 1, product, null, 1m, 2m, unit, null, null) { Sum = 30m } }
            };
            ServiceClientFactory.DocumentService.SaveOrUpdateDocument(document, null).CallSync();
            return document.Id;
        }

        [Fact]
        public void TheSelectedWriteOffsArePrintedIntoOnePreview()
        {
            using (var server = new ServerStandIn())
            {
                Assert.Equal(ConnectionResult.NoError, ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second);
                try
                {
                    UpdateManager.INSTANCE.BeginListen();
                    TabManager.TabManagerFactory = new RMSTabManagerFactory();
                    TabManager.SetInstance(new XtraTabControl());
                    var unit = MeasureUnit.DefaultKgUnit;
                    var store = Saved(new Store(Guid.NewGuid()) { NameLocal = "Main store" });
                    var account = Saved(new Account(Guid.NewGuid()) { NameLocal = "Spoilage", Code = "5.01" });
                    var flour = Saved(new Product(Guid.NewGuid()) { Name = "Flour", Num = "0001", MainUnit = unit });
                    var sugar = Saved(new Product(Guid.NewGuid()) { Name = "Sugar", Num = "0002", MainUnit = unit });
                    var ids = new List<Guid> { StoredWriteOff("17", flour, unit, store, account), StoredWriteOff("18", sugar, unit, store, account) };

                    ReportMultiPrintDialog.StartPrint(new PrintAllInOneManager(
                        new DocumentPrintManager(new WriteOffReportFactory(WriteOffReportFactoryType.TORG16), ids, DocumentType.WRITEOFF_DOCUMENT)));

                    Form preview = null;
                    var deadline = DateTime.UtcNow.AddSeconds(30);
                    while (preview == null && DateTime.UtcNow < deadline)
                    {
                        Application.DoEvents();
                        preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "StiPreviewForm");
                    }
                    Assert.NotNull(preview);
                    var text = preview.Controls[0].Text;
                    preview.Close();
                    Assert.Contains("Flour", text);
                    Assert.Contains("Sugar", text);
                }
                finally
                {
                    ServerSession.Disconnect();
                }
            }
        }
    }
}
