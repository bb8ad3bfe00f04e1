using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelteBex;
using Xunit;

namespace Exchange.Tests
{
	/// <summary>
	/// The 1C report's export to a dBase table: the dialog checks the folder before the export
	/// starts. The export itself writes through OLE DB, which Mono does not implement (its
	/// connection throws when made and again when finalized), so it is run only up to that check.
	/// </summary>
	[Collection("Exchange server")]
	public class Export1CDbaseDialogTests : IDisposable
	{
		private readonly List<string> messages = new List<string>();
		private readonly Form mainForm = Brarovo.Framework.Common.MainFormInstance.MainForm;

		public Export1CDbaseDialogTests()
		{
			Brarovo.Framework.Common.MainFormInstance.MainForm = new Form();
			XtraMessageBoxForm.Answer = args =>
			{
				messages.Add(args.Text);
				return DialogResult.No;
			};
		}

		public void Dispose()
		{
			XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
			Brarovo.Framework.Common.MainFormInstance.MainForm.Dispose();
			Brarovo.Framework.Common.MainFormInstance.MainForm = mainForm;
		}

		private static string Text(string name)
		{
			return (string)typeof(ExportTo1CDialog).Assembly.GetType("TelteBex.Properties.Resources")
				.GetProperty(name, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(null);
		}

		private static DialogResult Upload(string path)
		{
			using (var dialog = new ExportTo1CDialog())
			{
				((TextEdit)typeof(ExportTo1CDialog).GetField("textEditFolderPath", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).EditValue = path;
				typeof(ExportTo1CDialog).GetMethod("OnClickUpload", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { null, EventArgs.Empty });
				return dialog.DialogResult;
			}
		}

		[Fact]
		public void AnEmptyFolderIsRefusedAndAMissingOneIsCreatedOnlyWhenTheUserAgrees()
		{
			Assert.NotEqual(DialogResult.OK, Upload("  "));
			var missing = Path.Combine(Path.GetTempPath(), "export1c-dbf-" + Guid.NewGuid().ToString("N"));
			Assert.NotEqual(DialogResult.OK, Upload(missing));

			Assert.Equal(new[] { Text("ExportTo1CDialog_CheckExportPathChoceDirectory"), string.Format(Text("ExportTo1CDialog_CheckExportPathDictionaryNotExist"), missing) }, messages);
			Assert.False(Directory.Exists(missing));
		}
	}
}
