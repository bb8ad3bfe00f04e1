using System;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Documents.Tests
{
	/// <summary>
	/// The editor of the write-offs (part 017) saves what the user changed on the server: the
	/// document opens from the store (as from its list), the user edits its comment and presses Apply.
	/// </summary>
	[Collection("server")]
	public class StoreDocumentEditorsTests : IDisposable
	{
		private readonly ConnectedClient client;
		private readonly Func<User> wasUser = Permission.CurrentUser;

		public StoreDocumentEditorsTests(ConnectedClient client)
		{
			this.client = client;
			StoreCommonTests.SetUpTabs();
			if (!CafeSetup.IsCafeSetupLoaded)
				client.Save(new CafeSetup { Id = Guid.NewGuid(), DocSettings = new DocumentSettings() });
			var administrator = new User(Guid.NewGuid()) { IsAdministrator = true };
			Permission.CurrentUser = () => administrator;
			DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => DialogResult.Yes;
		}

		public void Dispose()
		{
			Permission.CurrentUser = wasUser;
			DevExpress.XtraEditors.XtraMessageBoxForm.Answer = null;
		}

		/// <summary>
		/// Stores the document with a line of flour, opens it in its editor tab, changes the comment
		/// and applies; gives the document the server then holds.
		/// </summary>
		private AbstractDocument EditAndApply(AbstractDocument document, DocumentType type)
		{
			var unit = client.Save(new MeasureUnit(Guid.NewGuid()) { Name = "kg" });
			var flour = client.Save(new Product(Guid.NewGuid()) { Name = "Flour", Num = "0001", MainUnit = unit, Type = ProductType.GOODS });
			document.DocumentType = type;
			document.DateIncoming = DateTime.Today;
			document.DocItems = new[] { new IncomingDocumentItem(Guid.NewGuid(), 1, flour, null, 1m, 2m, unit, null, null) };
			client.SaveDocument(document);

			StoreCommonInstance.INSTANCE.OpenDocument(type, document.Id);
			var editor = (IncomingDocumentsEditor)TabManager.INSTANCE.GetControlById(document.Id.ToString());
			Assert.NotNull(editor);
			var known = new System.Collections.Generic.HashSet<Form>(Application.OpenForms.Cast<Form>());
			var shown = new System.Collections.Generic.List<string>();
			// A message the editor shows is noted and answered with its default button.
			// A message box of the editor is noted and answered with yes.
			DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => { shown.Add(args.Caption + ": " + args.Text); return DialogResult.Yes; };
			using (var timer = new Timer { Interval = 100 })
			{
				timer.Tick += (sender, args) =>
				{
					foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && known.Add(f)).ToList())
					{
						shown.Add(form.Text + ": " + string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text)));
						form.Close();
					}
				};
				timer.Start();
				try
				{
					Assert.Equal(document.DocumentNumber, editor.DocumentNumber);
					editor.DocumentComment = "checked by the chef";
					editor.OnBrarovoApply();
				}
				finally
				{
					TabManager.INSTANCE.DeleteTab(document.Id.ToString());
				}
			}
			Assert.Empty(shown);
			return ServiceClientFactory.DocumentService.GetDocument(type, document.Id).CallSync();
		}

		private static void AssertSavedWithItsLine(AbstractDocument saved)
		{
			Assert.Equal("checked by the chef", saved.Comment);
			Assert.Equal("Flour", saved.DocItems.Single().Product.Name);
		}

		[Fact]
		public void WriteOffEditorSavesTheChangedWriteOff()
		{
			var store = client.Save(new Store(Guid.NewGuid()) { Name = "Kitchen" });
			var account = client.Save(new Account(Guid.NewGuid()) { NameLocal = "Spoilage", Code = "5.01" });
			var saved = EditAndApply(new WriteoffDocument(Guid.NewGuid(), DateTime.Today, "WO-ED", DocumentStatus.NEW, store, account), DocumentType.WRITEOFF_DOCUMENT);
			AssertSavedWithItsLine(saved);
			Assert.Equal(store.Id, saved.DocStore.Id);
		}
	}
}
