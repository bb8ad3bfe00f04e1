using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Configuration.DocumentNumeration;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Server.Tests;
using Xunit;

// The screens under test share process-wide state (main form, tab manager, entity cache, card
// processor), so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UiCommon.Tests
{
    /// <summary>
    /// Document numeration settings saved through the repository of the settings screen to the
    /// server stand-in, and read back from the entity cache the server's updates fill.
    /// </summary>
    public class DocumentNumerationTests : IDisposable
    {
        private readonly ServerStandIn server = new ServerStandIn();

        private readonly Form mainForm = MainFormInstance.MainForm;

        public DocumentNumerationTests()
        {
            // Without a main form the service call's wait dialog does not disable a parent window
            // (a user32 call that Mono lacks).
            MainFormInstance.MainForm = null;
            Assert.Equal(ConnectionResult.NoError,
                ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second);
        }

        public void Dispose()
        {
            UpdateManager.INSTANCE.StopListen();
            ServerSession.Disconnect();
            server.Dispose();
            MainFormInstance.MainForm = mainForm;
        }

        [Fact]
        public void AChangedTemplateIsSavedAndReadBackFromTheServer()
        {
            var department = new CorporatedEntity(Guid.NewGuid());
            var settings = new DocumentNumberingSettings(Guid.NewGuid(), department, DocumentType.INCOMING_INVOICE) { Template = "#" };
            var record = DocumentNumerationRecord.Convert(settings);
            record.InitNewSession(department);
            record.Template = "IN-#";
            var repository = new DocumentNumerationRepository();
            repository.Add(record);

            Assert.True(repository.SaveChanged());

            UpdateManager.INSTANCE.BeginListen();
            var deadline = DateTime.Now.AddSeconds(20);
            while (!EntityManager.INSTANCE.Contains<DocumentNumberingSettings>(settings.Id) && DateTime.Now < deadline)
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }
            var reread = new DocumentNumerationRepository();
            reread.Initialize();
            var saved = reread.GetAll().Single(r => r.Id == settings.Id);
            Assert.Equal("IN-#", saved.Template);
            Assert.Equal(DocumentType.INCOMING_INVOICE.ToString(), saved.DocumentType.ToString());
            Assert.False(saved.IsChanged);
        }

        [Fact]
        public void AFreshServerHoldsACorporationTemplateTheCheckAcceptsForEachDocumentType()
        {
            var types = typeof(DocumentType).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static)
                .Where(f => f.FieldType == typeof(DocumentType)).Select(f => (DocumentType)f.GetValue(null)).ToList();
            UpdateManager.INSTANCE.BeginListen();
            var deadline = DateTime.Now.AddSeconds(20);
            while (EntityManager.INSTANCE.GetAllNotDeleted<DocumentNumberingSettings>().Count(s => s.CorporatedEntity is Corporation) < types.Count && DateTime.Now < deadline)
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }
            var repository = new DocumentNumerationRepository();
            repository.Initialize();

            foreach (var type in types)
            {
                var record = repository.GetAll().Single(r => r.DocumentType == type && r.CorporatedEntity is Corporation);
                var error = new DevExpress.XtraEditors.DXErrorProvider.ErrorInfo();
                record.GetPropertyError("Template", error);
                Assert.False(error.HasError(), type + ": " + error.ErrorText);
            }
        }

        [Fact]
        public void ACounterSetForADepartmentIsSavedAndReadBackForIt()
        {
            var department = new CorporatedEntity(Guid.NewGuid());
            var record = DocumentNumerationRecord.Convert(new DocumentNumberingSettings(Guid.NewGuid(), department, DocumentType.INCOMING_INVOICE) { Template = "#" });
            record.CurrentIncrementValue = 41;
            var counters = new DocumentNumerationAutoincrementRepository();
            counters.AddAutoincrement(department, record);

            Assert.True(counters.SaveChanged());

            var reread = new DocumentNumerationAutoincrementRepository();
            reread.Initialize();
            Assert.Equal(41, reread.GetAutoincrementValues(department).AutoincrementValuesByType[DocumentType.INCOMING_INVOICE]);
        }

        [Fact]
        public void ATemplateOfAnotherDepartmentIsNotChangedOrSaved()
        {
            var department = new CorporatedEntity(Guid.NewGuid());
            var settings = new DocumentNumberingSettings(Guid.NewGuid(), department, DocumentType.INCOMING_INVOICE) { Template = "#" };
            var record = DocumentNumerationRecord.Convert(settings);
            record.InitNewSession(new CorporatedEntity(Guid.NewGuid()));
            record.Template = "IN-#";
            var repository = new DocumentNumerationRepository();
            repository.Add(record);

            Assert.Equal("#", record.Template);
            Assert.Empty(repository.GetChangedNumberingSettings());
        }
    }
}
