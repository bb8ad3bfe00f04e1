using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Server.Tests;
using TelteBex;
using TelteBex.Core;
using Xunit;

namespace Exchange.Tests
{
	/// <summary>
	/// The 1C export as the export manager joins it: the period's documents found on the server
	/// stand-in, the rows ticked for export grouped by type, written to CSV and read back.
	/// </summary>
	// The client's server session is one for the process: the classes that connect run one after another.
	[Collection("Exchange server")]
	public class Export1CJobTests : IDisposable
	{
		private readonly ServerStandIn server = new ServerStandIn();
		private readonly string folder = Path.Combine(Path.GetTempPath(), "export1c-job-" + Guid.NewGuid().ToString("N"));
		private readonly DateInterval today = new DateInterval(DateTime.Today, DateTime.Today.AddDays(1).AddMilliseconds(-1));

		public Export1CJobTests()
		{
			Directory.CreateDirectory(folder);
			var result = ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second;
			Assert.Equal(ConnectionResult.NoError, result);
		}

		public void Dispose()
		{
			ServerSession.Disconnect();
			server.Dispose();
			Directory.Delete(folder, true);
		}

		/// <summary>Saves an incoming invoice of today on the server, as the invoice editor does.</summary>
		private static IncomingInvoice Stored(string number, bool processed)
		{
			var invoice = new IncomingInvoice(Guid.NewGuid())
			{
				DocumentType = DocumentType.INCOMING_INVOICE, DocumentNumber = number,
				DateIncoming = DateTime.Today.AddHours(10), Processed = processed, Sum = 1200.5m
			};
			ServiceClientFactory.DocumentService.SaveOrUpdateDocument(invoice, null).CallSync();
			return invoice;
		}

		private List<ExportDocumentRecordWrapper> Load(bool onlyProcessed)
		{
			return new Csv1CLoader(onlyProcessed, today, new List<ExternalDocumentType> { ExternalDocumentType.INCOMING_INVOICE }, new List<Store>())
				.GetDocuments(false, null);
		}

		[Fact]
		public void ExportOfThePeriodsInvoicesWritesACsvThatReadsBack()
		{
			var stored = Stored("31", true);

			var rows = Load(true);
			var byType = ExportDocumentRecordWrapperEx.Convert(rows, row => row.Export);
			var converter = Csv1CDictionary.DocTypeToConverter[ExternalDocumentType.INCOMING_INVOICE];
			converter.Update(byType[ExternalDocumentType.INCOMING_INVOICE]);
			var saver = new Csv1CDataSaver(folder, "{type}_{from}", "windows-1251");
			var written = saver.ExportData(new List<Tuple<ExternalDocumentType, Csv1CData>> { Tuple.Create(ExternalDocumentType.INCOMING_INVOICE, converter.Csv1CData) }, today, null);

			Assert.True(written.ContainsKey(ExternalDocumentType.INCOMING_INVOICE));
			Assert.Equal(stored.Id, Assert.Single(converter.Csv1CData.DocsInfo).Guid);
			var read = Assert.Single(DocumentLoader.Load(folder));
			Assert.Same(ExternalDocumentType.INCOMING_INVOICE, read.Type);
			Assert.Equal("31", read.Number);
			Assert.Equal(DateTime.Today, read.Date);
			Assert.Equal(1200.5m, read.SumWithNds);
		}

		private static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(owner);
		}

		[Fact]
		public void TheTabLoadsThePeriodsInvoicesAndExportsThemToTheFolder()
		{
			var stored = Stored("41", true);
			Brarovo.Common.Config.Instance.oneCExportPath = folder;
			// The main form sets up the grids' layout saving at start.
			Brarovo.Framework.Common.MainFormInstance.MainForm = Brarovo.Framework.Common.MainFormInstance.MainForm ?? new System.Windows.Forms.Form();
			Brarovo.UI.Common.Helpers.LayoutSaveHelperBuilder.Factory = Brarovo.UI.Common.Helpers.LayoutSaveHelperBuilder.Factory ?? new Brarovo.UI.Common.Managers.RMSLayoutSaveHelperFactory();
			var manager = (System.Windows.Forms.Control)new ExportTo1CTab("Export to 1C").CreateControl();
			var types = Field<DevExpress.XtraEditors.CheckedListBoxControl>(manager, "listBoxDocTypes");
			var invoices = Field<Dictionary<int, ExternalDocumentType>>(manager, "types").Single(t => t.Value == ExternalDocumentType.INCOMING_INVOICE).Key;
			for (var i = 0; i < types.Items.Count; i++)
				types.SetItemChecked(i, i == invoices);
			var period = Field<Brarovo.UI.Common.PeriodControl>(manager, "periodControl");
			period.DateFrom = DateTime.Today;
			period.DateTo = DateTime.Today;

			Field<DevExpress.XtraEditors.SimpleButton>(manager, "buttonUpdate").PerformClick();
			var loaded = Field<List<ExportDocumentRecordWrapper>>(manager, "rmsDocuments");
			Assert.Single(loaded);
			Field<DevExpress.XtraEditors.SimpleButton>(manager, "buttonExport").PerformClick();

			// The tab's default file name mask names the file after the document type.
			Assert.True(File.Exists(Path.Combine(folder, "INCOMING_INVOICE.csv")));
			var read = Assert.Single(DocumentLoader.Load(folder));
			Assert.Equal("41", read.Number);
			Assert.Equal(stored.Sum, read.SumWithNds);
			manager.Dispose();
		}

		[Fact]
		public void OnlyProcessedLeavesOutUnprocessedDocumentsAndUntickedRowsAreNotExported()
		{
			Stored("32", false);

			Assert.Empty(Load(true));
			var row = Assert.Single(Load(false));
			row.Export = false;
			Assert.Empty(ExportDocumentRecordWrapperEx.Convert(new[] { row }, r => r.Export));
		}

		[Fact]
		public void ReadingBackTakesTheLongestTypeInTheFileNameAndQuotedFields()
		{
			File.WriteAllText(Path.Combine(folder, "INCOMING_RETURNED_INVOICE_20261214.csv"),
				"Number;Date;Comment;SumWithNds\r\n7;14.12.2026;\"Returned; \"\"damaged\"\"\";10.00\r\n");
			File.WriteAllText(Path.Combine(folder, "notes.csv"), "Number\r\n1\r\n");

			var read = Assert.Single(DocumentLoader.Load(folder));

			Assert.Same(ExternalDocumentType.INCOMING_RETURNED_INVOICE, read.Type);
			Assert.Equal("Returned; \"damaged\"", read.Comment);
			Assert.Equal(10m, read.SumWithNds);
		}
	}
}
