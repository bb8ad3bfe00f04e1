using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.UI.Currencies;
using Brarovo.UI.Currencies.Rates;
using Xunit;

namespace Documents.Tests
{
	/// <summary>
	/// The currency screens of the menu: the currencies (the corporation's main one and the
	/// additional ones the server holds) and their rates.
	/// </summary>
	[Collection("server")]
	public class CurrencyScreensTests
	{
		private readonly ConnectedClient client;

		public CurrencyScreensTests(ConnectedClient client)
		{
			this.client = client;
		}

		private void SetMainCurrency()
		{
			// The main form takes the main currency from the corporation after login.
			Brarovo.Framework.Common.Currency.CurrencyHelper.SetCurrencyProviderResolver(() => Brarovo.Common.CompanySetup.Corporation);
		}

		[Fact]
		public void CurrencyScreenListsTheMainCurrencyAndTheStoredOnes()
		{
			SetMainCurrency();
			client.Save(new CurrencyEntity(Guid.NewGuid()) { IsoName = "EUR", ShortNameForGui = "e." });

			var tab = new CurrencyManagerTab("Currencies");
			var control = tab.CreateControl();
			Assert.True(tab.LoadData(control));

			var view = ConnectedClient.GridViewOf(control);
			var names = ConnectedClient.ValuesOf(view, "IsoName", listed => listed.Contains("EUR"));
			Assert.Contains("RUB", names);
			Assert.Contains("EUR", names);
		}

		[Fact]
		public void CurrencyRatesScreenListsTheStoredRate()
		{
			SetMainCurrency();

			var rate = new CurrencyRate(Guid.NewGuid()) { DateFrom = DateTime.Today, Rate = 91.5m };
			ServiceClientFactory.CurrencyRateService.ApplyChanges(new List<CurrencyRate> { rate }, new List<CurrencyRate>(), new List<CurrencyRate>()).CallSync();

			var tab = new CurrencyRateManagerTab("Currency rates");
			var control = tab.CreateControl();
			Assert.True(tab.LoadData(control));

			var view = ConnectedClient.GridViewOf(control);
			var rates = ConnectedClient.ValuesOf(view, "Rate", listed => listed.Contains(91.5m));
			Assert.Contains(91.5m, rates.OfType<decimal>());
		}
		[Fact]
		public void AStoredRateOfANewCurrencyCanBeEditedInTheRatesScreen()
		{
			SetMainCurrency();
			var yen = client.Save(new CurrencyEntity(Guid.NewGuid()) { IsoName = "JPY", ShortNameForGui = "y." });
			var rate = new CurrencyRate(Guid.NewGuid()) { Currency = yen, DateFrom = DateTime.Today, Rate = 0.61m };
			ServiceClientFactory.CurrencyRateService.ApplyChanges(new List<CurrencyRate> { rate }, new List<CurrencyRate>(), new List<CurrencyRate>()).CallSync();
			var tab = new CurrencyRateManagerTab("Currency rates");
			var control = tab.CreateControl();
			Assert.True(tab.LoadData(control));

			// The user focuses the rate's cell: its editor opens, the rate lying in the server's accounting period.
			var view = (DevExpress.XtraGrid.Views.Grid.GridView)ConnectedClient.GridViewOf(control);
			view.FocusedRowHandle = ConnectedClient.ValuesOf(view, "Rate", listed => listed.Contains(0.61m)).IndexOf(0.61m);
			view.FocusedColumn = view.Columns.ColumnByFieldName("Rate");
			view.ShowEditor();
			Assert.NotNull(view.ActiveEditor);
			view.CloseEditor();
		}

		[Fact]
		public void EditingACurrencyInItsDialogSavesItOnTheServer()
		{
			SetMainCurrency();
			var currency = client.Save(new CurrencyEntity(Guid.NewGuid()) { IsoName = "CHF", ShortNameForGui = "fr." });
			var tab = new CurrencyManagerTab("Currencies");
			var control = tab.CreateControl();
			Assert.True(tab.LoadData(control));
			var view = ConnectedClient.GridViewOf(control);
			view.FocusedRowHandle = ConnectedClient.ValuesOf(view, "IsoName", listed => listed.Contains("CHF")).IndexOf("CHF");
			view.SelectRow(view.FocusedRowHandle);

			// The user changes the name shown beside sums in the dialog and confirms.
			ConfirmDialog(control, "btnEdit_Click", "textShortNameForGui", "Fr.");

			var deadline = DateTime.UtcNow.AddSeconds(20);
			while (Brarovo.Framework.Data.EntityManager.INSTANCE.Get<CurrencyEntity>(currency.Id).ShortNameForGui != "Fr." && DateTime.UtcNow < deadline)
				System.Threading.Thread.Sleep(100);
			Assert.Equal("Fr.", Brarovo.Framework.Data.EntityManager.INSTANCE.Get<CurrencyEntity>(currency.Id).ShortNameForGui);
		}

		[Fact]
		public void TheCurrencyListsContextMenuDeletesACurrencyAndThenOffersToRestoreIt()
		{
			SetMainCurrency();
			var currency = client.Save(new CurrencyEntity(Guid.NewGuid()) { IsoName = "SEK", ShortNameForGui = "kr." });
			Func<bool> deleted = () => Brarovo.Framework.Data.EntityManager.INSTANCE.Get<CurrencyEntity>(currency.Id).Deleted;
			var tab = new CurrencyManagerTab("Currencies");
			var control = tab.CreateControl();
			using (var window = new System.Windows.Forms.Form())
			{
				window.Controls.Add(control);
				window.Show();
				Assert.True(tab.LoadData(control));
				var view = ConnectedClient.GridViewOf(control);
				var menu = (Brarovo.UI.Common.Popup.CommandPopupMenu)view.GridControl.ContextMenuStrip;
				// The right click over the focused currency opens the list's command menu; its item is clicked.
				Func<System.Windows.Forms.ToolStripItem> openMenu = () =>
				{
					view.FocusedRowHandle = ConnectedClient.ValuesOf(view, "IsoName", listed => listed.Contains("SEK")).IndexOf("SEK");
					menu.Show(view.GridControl, new System.Drawing.Point(5, 5));
					return menu.Items.Cast<System.Windows.Forms.ToolStripItem>().Single(i => i.Name == "DeleteOrRestore");
				};
				Brarovo.Framework.Common.MainFormInstance.MainForm = Brarovo.Framework.Common.MainFormInstance.MainForm ?? new System.Windows.Forms.Form();
				DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => System.Windows.Forms.DialogResult.Yes;
				try
				{
					var item = openMenu();
					Assert.True(item.Enabled);
					item.PerformClick();
					menu.Close();
					Until(deleted);

					// Shown with the deleted ones, the same item reads Restore and restores it.
					((DevExpress.XtraEditors.CheckEdit)Descendants(control).Single(c => c.Name == "chkShowDeleted")).Checked = true;
					control.GetType().GetMethod("btnRefresh_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(control, new object[] { null, EventArgs.Empty });
					item = openMenu();
					Assert.Equal("Restore", item.Text);
					item.PerformClick();
					Until(() => !deleted());
				}
				finally
				{
					DevExpress.XtraEditors.XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
					menu.Close();
				}
			}
		}

		[Fact]
		public void ACurrencyCreatedInItsDialogIsStoredOnTheServer()
		{
			SetMainCurrency();
			var tab = new CurrencyManagerTab("Currencies");
			var control = tab.CreateControl();
			Assert.True(tab.LoadData(control));
			ConfirmDialog(control, "btnCreate_Click", "textIsoName", "NOK", "textShortNameForGui", "kr.");
			Until(() => Brarovo.Framework.Data.EntityManager.INSTANCE.GetAll<CurrencyEntity>().Any(c => c.IsoName == "NOK" && c.Id != Guid.Empty));
		}

		// Clicks the screen's button, types the values into the currency dialog's fields and confirms it.
		private static void ConfirmDialog(System.Windows.Forms.Control control, string button, params string[] fieldsAndValues)
		{
			using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
			{
				timer.Tick += (sender, args) =>
				{
					var dialog = System.Windows.Forms.Application.OpenForms.OfType<Brarovo.UI.Common.Controls.Forms.CustomControlDialog>().FirstOrDefault(f => f.Visible);
					if (dialog == null)
						return;
					timer.Stop();
					var editor = Descendants(dialog).Single(c => c.GetType().Name == "CurrencyControl");
					for (var i = 0; i < fieldsAndValues.Length; i += 2)
						((DevExpress.XtraEditors.BaseEdit)editor.GetType().GetField(fieldsAndValues[i], System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(editor)).EditValue = fieldsAndValues[i + 1];
					dialog.GetType().GetMethod("buttonsPanelControl_ClickOk", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(dialog, new object[] { null, EventArgs.Empty });
				};
				timer.Start();
				control.GetType().GetMethod(button, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(control, new object[] { null, EventArgs.Empty });
			}
		}

		private static void Until(Func<bool> done)
		{
			var deadline = DateTime.UtcNow.AddSeconds(20);
			while (!done() && DateTime.UtcNow < deadline)
			{
				System.Windows.Forms.Application.DoEvents();
				System.Threading.Thread.Sleep(100);
			}
			Assert.True(done());
		}

		private static IEnumerable<System.Windows.Forms.Control> Descendants(System.Windows.Forms.Control control)
		{
			foreach (System.Windows.Forms.Control child in control.Controls)
			{
				yield return child;
				foreach (var inner in Descendants(child))
					yield return inner;
			}
		}
	}
}
