using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Data;
using DevExpress.XtraEditors;
using Server.Tests;
using TelteBex;
using Xunit;

namespace Exchange.Tests
{
	/// <summary>
	/// The import of discount cards from a PDS dBase file: the dialog shows the discount type
	/// mapping kept on the server and saves it back. Reading the file goes through OLE DB, which
	/// Mono does not implement (its connection throws when made and again when finalized), so the
	/// file's jobs are run only up to the file check.
	/// </summary>
	[Collection("Exchange server")]
	public class PdsImportDialogTests : IDisposable
	{
		private readonly ServerStandIn server = new ServerStandIn();
		private readonly List<string> messages = new List<string>();
		private readonly string folder = Path.Combine(Path.GetTempPath(), "pds-" + Guid.NewGuid().ToString("N"));
		private readonly Form mainForm = Brarovo.Framework.Common.MainFormInstance.MainForm;

		public PdsImportDialogTests()
		{
			var result = ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second;
			Assert.Equal(ConnectionResult.NoError, result);
			UpdateManager.INSTANCE.BeginListen();
			Directory.CreateDirectory(folder);
			// Messages are shown over the main form (this test's own, put back afterwards).
			Brarovo.Framework.Common.MainFormInstance.MainForm = new Form();
			XtraMessageBoxForm.Answer = args =>
			{
				messages.Add(args.Text);
				return DialogResult.OK;
			};
		}

		public void Dispose()
		{
			XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
			Brarovo.Framework.Common.MainFormInstance.MainForm.Dispose();
			Brarovo.Framework.Common.MainFormInstance.MainForm = mainForm;
			ServerSession.Disconnect();
			server.Dispose();
			Directory.Delete(folder, true);
		}

		private static string Text(string name)
		{
			return (string)typeof(ImportFromPDSDialog).Assembly.GetType("TelteBex.Properties.Resources")
				.GetProperty(name, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(null);
		}

		private static void Press(ImportFromPDSDialog dialog, string handler)
		{
			typeof(ImportFromPDSDialog).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { null, EventArgs.Empty });
		}

		private static List<MappingElement> ServerMapping()
		{
			return TransferServiceClientFactory.ImportService.GetMappingElements("PDS", null).CallSync();
		}

		private static DiscountCardType SavedCardType()
		{
			var type = new DiscountCardType(Guid.NewGuid()) { Name = "Staff", Percent = 10m };
			var update = new RemoteMethodCaller("exchangeTest", "updateDiscountCardType");
			update.AddArg("entity", typeof(DiscountCardType));
			update.CreateCall<object>(type).CallSync();
			var deadline = DateTime.UtcNow.AddSeconds(20);
			while (EntityManager.INSTANCE.Get<DiscountCardType>(type.Id) == null)
			{
				Assert.True(DateTime.UtcNow < deadline, "the card type did not reach the entity cache");
				Thread.Sleep(100);
			}
			return type;
		}

		[Fact]
		public void TheDialogShowsTheServersMappingAndSavingReplacesIt()
		{
			var type = SavedCardType();
			var old = new MappingElement(Guid.NewGuid(), "PDS", "Staff 10%", type.Id, "3");
			TransferServiceClientFactory.ImportService.ImportMappingElements(new List<ByValue<MappingElement>> { new ByValue<MappingElement>(old) }).CallSync();

			using (var dialog = new ImportFromPDSDialog())
			{
				dialog.Show();
				Application.DoEvents();
				var row = ((System.Collections.IList)dialog.GetType().GetField("mappings", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Cast<object>().Single();
				Assert.Equal("Staff 10% (3)", row.GetType().GetProperty("ExternalDiscount").GetValue(row));
				Assert.Equal(type.Id, ((DiscountCardType)row.GetType().GetProperty("InternalDiscountType").GetValue(row)).Id);

				Press(dialog, "buttonSaveExternalMapping_Click");
			}

			// The old element is gone; the grid's row is kept anew.
			var saved = Assert.Single(ServerMapping());
			Assert.NotEqual(old.Id, saved.Id);
			Assert.Equal(type.Id, saved.NativeElementId);
			Assert.Equal("3", saved.ExternalElementId);
		}

		[Fact]
		public void AMissingFileIsReportedBeforeAnyReading()
		{
			var file = Path.Combine(folder, "none.dbf");
			using (var dialog = new ImportFromPDSDialog())
			{
				dialog.Show();
				Application.DoEvents();
				Field<TextEdit>(dialog, "textPDSFile").Text = file;

				Press(dialog, "buttonLoad_Click");
			}

			Assert.Equal(new[] { string.Format(Text("ImportFromPDSFileNotFoundMask"), file) }, messages);
		}

		private static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
		}
	}
}
