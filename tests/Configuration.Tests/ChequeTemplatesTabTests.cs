using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Configuration.ChequeTemplates;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.Framework.Common.XmlSerialization;
using Brarovo.UI.Common;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Server.Tests;
using Xunit;

namespace Configuration.Tests
{
    // The receipt templates tab against the server stand-in: the stored templates are its rows.
    public class ChequeTemplatesTabTests : IDisposable
    {
        private readonly ServerStandIn server = new ServerStandIn();

        public ChequeTemplatesTabTests()
        {
            var connected = ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second;
            Assert.Equal(ConnectionResult.NoError, connected);
            UpdateManager.INSTANCE.BeginListen();
        }

        public void Dispose()
        {
            UpdateManager.INSTANCE.StopListen();
            ServerSession.Disconnect();
            server.Dispose();
        }

        private static void WaitFor(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.Elapsed < TimeSpan.FromSeconds(20))
            {
                Thread.Sleep(100);
            }
            Assert.True(condition());
        }

        private static GridControl Grid(Control control)
        {
            foreach (Control child in control.Controls)
            {
                var found = child as GridControl ?? Grid(child);
                if (found != null)
                    return found;
            }
            return null;
        }

        private static T Descendant<T>(Control control, string name) where T : Control
        {
            return (T)control.Controls.Find(name, true).Single();
        }

        /// <summary>The server's setup gets the cheques' header, footer and report header.</summary>
        private static void StoreSetup()
        {
            var setup = EntityManager.INSTANCE.GetSingleton<CafeSetup>();
            setup.ChequePrintSettings = new ChequePrintSettings { BillHeader = "header", BillFooter = "footer", ReportHeader = "report", MainTemplates = new System.Collections.Generic.Dictionary<ChequeType, ChequeTemplate>() };
            ServiceClientFactory.CorporationService.UpdateRMSCorporatedHierarchy(null, null, setup).CallSync();
        }

        [Fact]
        public void TabListsTheStoredTemplatesAndSavesANewOne()
        {
            StoreSetup();
            var stored = new ChequeTemplate(Guid.NewGuid(), new LocalizableValue("Bill for the hall"), ChequeType.RAZOR_BILL_CHEQUE, "<doc>bill</doc>");
            var dto = new ChequeTemplateUpdateDto(false, new ByValue<ChequeTemplate>(stored));
            ServiceClientFactory.ChequeTemplateService.CreateOrUpdateTemplates(new[] { dto }.ToList(), "footer", "header", "report").CallSync();
            WaitFor(() => EntityManager.INSTANCE.GetAll<ChequeTemplate>().Any(t => t.Id == stored.Id));

            var tab = new ChequeTemplatesTab();
            using (var window = new Form())
            {
                var control = tab.CreateControl();
                window.Controls.Add(control);
                window.Show();
                Assert.True(tab.LoadData(control));
                var view = (ColumnView)Grid(control).MainView;
                Assert.Equal("Bill for the hall", ((ChequeTemplateRecord)view.GetRow(Assert.Single(Enumerable.Range(0, view.RowCount)))).TemplateName);
                // The delete action follows the focused template: deleted, it stays listed while deleted ones are shown, to be restored.
                var delete = Descendant<DevExpress.XtraEditors.SimpleButton>(control, "buttonDelete");
                Assert.Equal("Delete", delete.Text);
                Descendant<DevExpress.XtraEditors.CheckEdit>(control, "checkEditShowDeleted").Checked = true;
                delete.PerformClick();
                Assert.True(((ChequeTemplateRecord)view.GetFocusedRow()).IsDeleted);
                Assert.Equal("Restore", delete.Text);
            }
            var controller = new ChequeTemplatesController();
            controller.InitializeData();
            var row = Assert.Single(controller.ChequeTemplatesData.Records);
            Assert.Equal("Bill for the hall", row.TemplateName);
            Assert.Equal(ChequeType.RAZOR_BILL_CHEQUE, row.ChequeType);
            Assert.Equal("header", controller.ChequeTemplatesData.HeaderTemplate);

            var added = new ChequeTemplateRecord { TemplateName = "Service", ChequeType = ChequeType.SERVICE, IsRazorTemplate = false, Template = Brarovo.Front.PrintTemplates.Cheques.Xslt.Templates.ServiceCheque };
            controller.AddRecord(added);
            Assert.True(controller.SaveData());
            WaitFor(() => EntityManager.INSTANCE.GetAll<ChequeTemplate>().Any(t => t.Id == added.Id && t.NameLocal == "Service"));
        }

        [Fact]
        public void ValidationRefusesADuplicateNameAndATemplateThatDoesNotCompileAndTheMainTemplateIsNotDeleted()
        {
            StoreSetup();
            var controller = new ChequeTemplatesController();
            controller.InitializeData();
            var first = new ChequeTemplateRecord { TemplateName = "Bill", ChequeType = ChequeType.BILL, IsRazorTemplate = false, Template = Brarovo.Front.PrintTemplates.Cheques.Xslt.Templates.BillCheque, IsMain = true };
            controller.AddRecord(first);
            Assert.Equal(DevExpress.XtraEditors.DXErrorProvider.ErrorType.None, controller.ValidateData(first).ErrorType);

            var twin = new ChequeTemplateRecord { TemplateName = "Bill", ChequeType = ChequeType.CASH, IsRazorTemplate = false, Template = first.Template };
            controller.AddRecord(twin);
            Assert.Equal(DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical, controller.ValidateData(twin).ErrorType);

            twin.TemplateName = "Cash";
            twin.Template = "<xsl:stylesheet";
            Assert.Equal(DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical, controller.ValidateData(twin).ErrorType);

            Assert.Throws<Brarovo.Framework.Common.BrarovoException>(() => controller.DeleteRecord(first));
            controller.DeleteRecord(twin);
            Assert.True(twin.IsDeleted);
        }

        /// <summary>The gallery of the web is not reached from a test: an empty one.</summary>
        private sealed class EmptyGallery : Brarovo.Configuration.ChequeTemplates.ChequeTemplateEditForm.ChequeTemplateGallery.ChequeTemplateGalleryRepository.IChequeTemplateGalleryRepository
        {
            public bool HasData => false;
            public string GetContentForRecord(Brarovo.Configuration.ChequeTemplates.ChequeTemplateEditForm.ChequeTemplateGallery.ChequeTemplateGalleryRecord record) => null;
            public System.Collections.Generic.IEnumerable<Brarovo.Configuration.ChequeTemplates.ChequeTemplateEditForm.ChequeTemplateGallery.ChequeTemplateGalleryRecord> GetGalleryItems() => Enumerable.Empty<Brarovo.Configuration.ChequeTemplates.ChequeTemplateEditForm.ChequeTemplateGallery.ChequeTemplateGalleryRecord>();
            public System.Collections.Generic.IEnumerable<Brarovo.Configuration.ChequeTemplates.ChequeTemplateEditForm.ChequeTemplateGallery.ChequeTemplateGalleryRecord> GetGalleryItemsOfType(ChequeType chequeType) => GetGalleryItems();
        }

        // The grid's "edit" opens the template form on a copy of the focused row; on OK the row takes the edit.
        [Fact]
        public void EditFormRenamesAStoredTemplateAndTheSaveReadsBack()
        {
            StoreSetup();
            var stored = new ChequeTemplate(Guid.NewGuid(), new LocalizableValue("Service"), ChequeType.SERVICE, Brarovo.Front.PrintTemplates.Cheques.Xslt.Templates.ServiceCheque);
            ServiceClientFactory.ChequeTemplateService.CreateOrUpdateTemplates(new[] { new ChequeTemplateUpdateDto(false, new ByValue<ChequeTemplate>(stored)) }.ToList(), "footer", "header", "report").CallSync();
            WaitFor(() => EntityManager.INSTANCE.GetAll<ChequeTemplate>().Any(t => t.Id == stored.Id));
            var controller = new ChequeTemplatesController();
            controller.InitializeData();
            var row = controller.ChequeTemplatesData.Records.Single();
            controller.IsNewChequeTemplate = false;

            var result = DialogResult.None;
            using (var form = new Brarovo.Configuration.ChequeTemplates.ChequeTemplateEditForm.ChequeTemplateForm(controller, row.DeepClone(), new EmptyGallery(), new Brarovo.Common.Ui.Helpers.RasterImageHelper()))
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, args) =>
                {
                    if (!form.Visible)
                        return;
                    timer.Stop();
                    var name = (DevExpress.XtraEditors.TextEdit)typeof(Brarovo.Configuration.ChequeTemplates.ChequeTemplateEditForm.ChequeTemplateForm)
                        .GetField("textEditName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
                    name.EditValue = "Service (kitchen)";
                    typeof(Brarovo.Configuration.ChequeTemplates.ChequeTemplateEditForm.ChequeTemplateForm)
                        .GetMethod("ButtonOk_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                };
                timer.Start();
                result = form.ShowDialog();
                Assert.Equal(DialogResult.OK, result);
                Assert.Equal("Service (kitchen)", form.Record.TemplateName);
                controller.UpdateRecord(row.Id, form.Record);
            }

            Assert.True(controller.SaveData());
            WaitFor(() => EntityManager.INSTANCE.Get<ChequeTemplate>(stored.Id).NameLocal == "Service (kitchen)");
        }

        [Fact]
        public void PreviewPrintsTheTemplateResultOnTheTapeOrTheReasonItFailed()
        {
            var printed = ChequeTemplatesPreview.GetXsltTemplatePreview(Brarovo.Front.PrintTemplates.Cheques.Xslt.Templates.BillCheque, System.Xml.Linq.XDocument.Parse("<Bill/>"));
            Assert.True(printed.Success);
            Assert.Contains("Bill", printed.ResultString);

            var failed = ChequeTemplatesPreview.GetXsltTemplatePreview("<xsl:stylesheet", System.Xml.Linq.XDocument.Parse("<Bill/>"));
            Assert.Contains(Brarovo.Configuration.Properties.Resources.TemplateCompilationError, failed.ResultString);
        }
    }
}
