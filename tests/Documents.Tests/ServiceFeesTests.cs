using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.ServiceFeeReference;
using Xunit;

namespace Documents.Tests
{
	/// <summary>
	/// The service fees screen of the menu lists the fees the server holds.
	/// </summary>
	[Collection("server")]
	public class ServiceFeesTests
	{
		private readonly ConnectedClient client;

		public ServiceFeesTests(ConnectedClient client)
		{
			this.client = client;
		}

		[Fact]
		public void ServiceFeesScreenListsAFeeAddedThroughItsServiceMarkedWhenItsServiceIsNotShownForTheDiscount()
		{
			// The fee charges its service for a card type that is given in no department.
			var card = new DiscountCardType(System.Guid.NewGuid()) { Name = "Staff card", Departments = new System.Collections.Generic.List<Department>() };
			var service = new Product(System.Guid.NewGuid()) { Name = "Service charge", Num = "SC0", Type = ProductType.SERVICE };
			var fee = new ServiceFee { Name = "Service 10%", Strategy = ServiceFeeStrategy.SERVICE_CHARGE };
			fee.ServiceByDiscountType[card] = service;
			ServiceClientFactory.ServiceFeeService.AddServiceFee(new ByValue<ServiceFee>(fee)).CallSync();

			var tab = new ServiceFeeTabPage("Service fees");
			var control = tab.CreateControl();
			Assert.True(tab.LoadData(control));

			var view = ConnectedClient.GridViewOf(control);
			var names = ConnectedClient.ValuesOf(view, "Name", listed => listed.Contains("Service 10%"));
			Assert.Contains("Service 10%", names);
			var row = (ServiceFeeGridRecord)view.GetRow(names.IndexOf("Service 10%"));
			Assert.True(row.HasInvalidRecords);
		}
		[Fact]
		public void ANewFeeCreatedInItsDialogIsListedAndReopensWithItsName()
		{
			var card = new DiscountCardType(System.Guid.NewGuid()) { Name = "Gold card" };
			var service = new Product(System.Guid.NewGuid()) { Name = "Service charge", Num = "SC1", Type = ProductType.SERVICE };
			var account = new Account(System.Guid.NewGuid(), new LocalizableValue("Tips owed"), AccountType.EMPLOYEES_LIABILITY);
			((Brarovo.Framework.Data.IRMSEntityManager)Brarovo.Framework.Data.EntityManager.INSTANCE).ApplyUpdate(new Brarovo.Framework.Data.PersistedEntity[] { card, service, account });
			var tab = new ServiceFeeTabPage("Service fees");
			var control = tab.CreateControl();
			Assert.True(tab.LoadData(control));

			// The user names the fee, picks its account, maps the card to the service and saves.
			using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
			{
				timer.Tick += (sender, args) =>
				{
					var dialog = System.Windows.Forms.Application.OpenForms.OfType<ServiceFeeDialog>().FirstOrDefault(f => f.Visible);
					if (dialog == null)
						return;
					timer.Stop();
					System.Func<string, object> field = name => typeof(ServiceFeeDialog).GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(dialog);
					((DevExpress.XtraEditors.BaseEdit)field("textEditName")).EditValue = "Service 12%";
					((DevExpress.XtraEditors.BaseEdit)field("completionAccount")).EditValue = account;
					var records = (System.ComponentModel.BindingList<ServiceFeeDialogRecord>)field("records");
					records.Clear();
					records.Add(new ServiceFeeDialogRecord(card, service));
					typeof(ServiceFeeDialog).GetMethod("buttonSave_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(dialog, new object[] { null, System.EventArgs.Empty });
					// A refused save leaves the dialog open: it is closed so the test ends.
					if (dialog.DialogResult != System.Windows.Forms.DialogResult.OK)
						dialog.DialogResult = System.Windows.Forms.DialogResult.Cancel;
				};
				timer.Start();
				control.GetType().GetMethod("buttonCreate_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(control, new object[] { null, System.EventArgs.Empty });
			}

			// The list is reloaded from the server after the dialog closes.
			var rows = (System.Collections.IEnumerable)control.GetType().GetField("records", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(control);
			var listed = rows.Cast<ServiceFeeGridRecord>().Single(r => r.Name == "Service 12%");

			// Reopened, the fee shows its name.
			using (var dialog = (ServiceFeeDialog)System.Activator.CreateInstance(typeof(ServiceFeeDialog), true))
			{
				typeof(ServiceFeeDialog).GetMethod("SetData", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(dialog, new object[] { listed.ServiceFee });
				Assert.Equal("Service 12%", ((DevExpress.XtraEditors.BaseEdit)typeof(ServiceFeeDialog).GetField("textEditName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(dialog)).Text);
			}
		}
	}
}
