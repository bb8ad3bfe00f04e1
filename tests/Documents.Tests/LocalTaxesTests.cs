using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.LocalTaxes.Editor;
using Brarovo.Data;
using Brarovo.UI.LocalTaxes;
using Xunit;

namespace Documents.Tests
{
	/// <summary>
	/// The local taxes screen of the menu lists the taxes of the entity cache.
	/// </summary>
	[Collection("server")]
	public class LocalTaxesTests
	{
		private readonly ConnectedClient client;

		public LocalTaxesTests(ConnectedClient client)
		{
			this.client = client;
		}

		[Fact]
		public void LocalTaxesScreenListsTheStoredTax()
		{
			// A tax has its account (the editor requires one); the list shows its name.
			var account = client.Save(new Account(Guid.NewGuid()) { NameLocal = "Tax account" });
			client.Save(new LocalTax(Guid.NewGuid()) { NameLocal = "Resort fee", Account = account });

			var control = new LocalTaxTabPage("Local taxes").CreateControl();

			var view = ConnectedClient.GridViewOf(control);
			var names = ConnectedClient.ValuesOf(view, "Name", listed => listed.Contains("Resort fee"));
			Assert.Contains("Resort fee", names);
		}

		[Fact]
		public void ADeletedTaxIsListedOnlyWhileDeletedOnesAreShown()
		{
			var account = client.Save(new Account(Guid.NewGuid()) { NameLocal = "Tax account" });
			client.Save(new LocalTax(Guid.NewGuid()) { NameLocal = "Old levy", Account = account, Deleted = true });
			client.Save(new LocalTax(Guid.NewGuid()) { NameLocal = "Tourist tax", Account = account });

			var control = new LocalTaxTabPage("Local taxes").CreateControl();

			var view = ConnectedClient.GridViewOf(control);
			Assert.DoesNotContain("Old levy", ConnectedClient.ValuesOf(view, "Name", listed => listed.Contains("Tourist tax")));
			Field<DevExpress.XtraEditors.CheckEdit>(control, "checkEditShowDeleted").Checked = true;
			Assert.Contains("Old levy", ConnectedClient.ValuesOf(view, "Name", listed => listed.Contains("Old levy")));
		}

		[Fact]
		public void TheDeleteButtonMarksTheFocusedTaxDeletedOnTheServer()
		{
			var account = client.Save(new Account(Guid.NewGuid()) { NameLocal = "Tax account" });
			var tax = client.Save(new LocalTax(Guid.NewGuid()) { NameLocal = "Bed tax", Account = account });
			var control = new LocalTaxTabPage("Local taxes").CreateControl();
			var view = ConnectedClient.GridViewOf(control);
			ConnectedClient.ValuesOf(view, "Name", listed => listed.Contains("Bed tax"));
			view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(row => ((LocalTaxGridRecord)view.GetRow(row)).LocalTax.Id == tax.Id);

			Field<DevExpress.XtraEditors.SimpleButton>(control, "buttonDelete").PerformClick();

			var deadline = DateTime.UtcNow.AddSeconds(20);
			while (!EntityManager.INSTANCE.Get<LocalTax>(tax.Id).Deleted && DateTime.UtcNow < deadline)
				Application.DoEvents();
			Assert.True(EntityManager.INSTANCE.Get<LocalTax>(tax.Id).Deleted);
		}

		[Fact]
		public void NewTaxSavedFromTheEditorReachesTheServer()
		{
			MainFormInstance.MainForm = MainFormInstance.MainForm ?? new Form();
			var account = client.Save(new Account(Guid.NewGuid()) { NameLocal = "Tax account" });
			// The editor requires the order types the tax applies to; the server holds one.
			var orderType = client.Save(new OrderType(Guid.NewGuid(), new LocalizableValue("Dine in"), OrderServiceType.COMMON));
			Exception failure = null;
			bool saved;
			using (var timer = new Timer { Interval = 200 })
			{
				timer.Tick += (sender, args) =>
				{
					var editor = Application.OpenForms.OfType<LocalTaxEditor>().FirstOrDefault(f => f.Visible);
					if (editor == null)
						return;
					timer.Stop();
					try
					{
						// The order types are listed by their names.
						if (!Field<BrarovoCheckedComboBoxEdit>(editor, "brarovoCheckedComboBoxEditOrderTypes").Properties.Items.Select(i => i.ToString()).Contains("Dine in"))
							throw new InvalidOperationException("The order types are not listed by name");
						Field<Control>(editor, "textEditName").Text = "City tax";
						Field<BrarovoCompletion>(editor, "brarovoCompletionAccount").EditValue = account;
						Field<Button>(editor, "buttonSave").PerformClick();
						// A save the editor refuses (a required field left empty) leaves it open.
						if (editor.DialogResult != DialogResult.OK)
							throw new InvalidOperationException("The editor did not save");
					}
					catch (Exception e)
					{
						failure = e;
						editor.Close();
					}
				};
				timer.Start();
				saved = LocalTaxEditor.ShowDialog(null, null);
			}

			Assert.Null(failure);
			Assert.True(saved);
			// The saved tax comes back to the entity cache through the server's update stream.
			var deadline = DateTime.UtcNow.AddSeconds(20);
			while (!EntityManager.INSTANCE.GetAll<LocalTax>().Any(t => t.NameLocal == "City tax") && DateTime.UtcNow < deadline)
				Application.DoEvents();
			Assert.Contains(EntityManager.INSTANCE.GetAll<LocalTax>(), t => t.NameLocal == "City tax" && Equals(t.Account, account) && t.OrderTypes.Contains(orderType));
			// The server stamped it with the day it was made, which the list shows.
			Assert.Equal(DateTime.Today, EntityManager.INSTANCE.GetAll<LocalTax>().Single(t => t.NameLocal == "City tax").Created.Date);
		}

		private static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}
	}
}
