using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.UI;
using Brarovo.UI.Common;
using Brarovo.UI.PrintTemplates.Core;
using Brarovo.UI.PrintTemplates.Models.Common;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Documents.Tests
{
	/// <summary>
	/// A custom print template made in the template manager for a document model is offered in the
	/// print menu of that document list and prints the chosen documents.
	/// </summary>
	[Collection("server")]
	public class CustomTemplatePrintTests : IDisposable
	{
		private readonly ConnectedClient client;
		private readonly Func<User> wasUser = Permission.CurrentUser;

		public CustomTemplatePrintTests(ConnectedClient client)
		{
			this.client = client;
			StoreCommonTests.SetUpTabs();
			var administrator = new User(Guid.NewGuid()) { IsAdministrator = true };
			Permission.CurrentUser = () => administrator;
		}

		public void Dispose()
		{
			Permission.CurrentUser = wasUser;
		}

		[Fact]
		public void ACustomTemplateOfTheIncomingInvoiceModelPrintsTheSelectedInvoiceFromItsList()
		{
			var repository = new TemplateRepository();
			var package = new TemplatePackage { Name = "Invoice, our form " + Guid.NewGuid().ToString("N").Substring(0, 6) };
			package.Models.Add(new TemplateModel { Type = TemplateModelType.IncomingInvoice, Version = 1 });
			var other = new TemplatePackage { Name = "Write-off, our form" };
			other.Models.Add(new TemplateModel { Type = TemplateModelType.WriteOff, Version = 1 });
			Assert.True(repository.Save(package) && repository.Save(other));
			client.SaveDocument(new IncomingInvoice(Guid.NewGuid()) { DocumentType = DocumentType.INCOMING_INVOICE, DocumentNumber = "TPL-1", DateIncoming = DateTime.Today, Sum = 42m });

			var tab = new IncomingInvoiceTab("Incoming invoices");
			var manager = (AbstractDocumentManager)tab.CreateControl();
			using (var window = new Form())
			{
				manager.Dock = DockStyle.Fill;
				window.Controls.Add(manager);
				window.Show();
				Assert.True(tab.LoadData(manager));
				var view = (GridView)ConnectedClient.GridViewOf(manager);
				var row = DocumentManagerCommandsTests.RowOf(view, "TPL-1", i => true);
				Assert.True(row >= 0);
				view.FocusedRowHandle = row;
				view.SelectRow(row);

				var menu = new GridViewMenu(view);
				typeof(AbstractDocumentManager).GetMethod("AddMultiPrintMenuItems", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(manager, new object[] { menu });
				var items = menu.Items.OfType<DXSubMenuItem>().SelectMany(sub => sub.Items.Cast<DXMenuItem>()).ToList();
				Assert.DoesNotContain(items, item => item.Caption == other.Name);
				items.Single(item => item.Caption == package.Name).GenerateClickEvent();

				Form preview = null;
				var deadline = DateTime.UtcNow.AddSeconds(20);
				while (preview == null && DateTime.UtcNow < deadline)
				{
					Application.DoEvents();
					Thread.Sleep(50);
					preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "StiPreviewForm");
				}
				Assert.NotNull(preview);
				Assert.Contains("TPL-1", preview.Controls.OfType<TextBox>().Single().Text);
				preview.Dispose();
			}
		}
	}
}
