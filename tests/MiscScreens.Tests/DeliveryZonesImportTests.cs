using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brarovo.Configuration.DeliverySettings.DeliveryRestrictionsEditor;
using Brarovo.Data;
using Brarovo.Framework.Common.DependencyInjection;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Screens.Tests;
using Unity;
using Xunit;

namespace MiscScreens.Tests
{
	/// <summary>
	/// The delivery zones editor of the delivery restrictions tab importing zones from a CSV file. The
	/// cities and streets the editor offers are kept for the session the client started with, so the
	/// test runs in this program's one session.
	/// </summary>
	[Collection("Connected client")]
	public class DeliveryZonesImportTests
	{
		private readonly ConnectedClient client;

		public DeliveryZonesImportTests(ConnectedClient client)
		{
			this.client = client;
			DiHelper.Container.RegisterInstance<IBrarovoCompletionModels>(new CompletionModels());
			Brarovo.Common.Licensing.LicenseServiceInstance.Instance = Brarovo.Licensing.Client.LicenseServiceClient.CreateCustomCached(new Brarovo.Licensing.Client.NonCachedLicenseInformationAccessor());
		}

		/// <summary>The completion models as the program registers them (its subclass adds nothing here).</summary>
		private sealed class CompletionModels : BrarovoCompletionModels
		{
		}

		private static IEnumerable<T> Descendants<T>(Control control) where T : Control
		{
			foreach (Control child in control.Controls)
			{
				if (child is T found)
					yield return found;
				foreach (var inner in Descendants<T>(child))
					yield return inner;
			}
		}

		private static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
		}

		[Fact]
		public void ZonesImportedFromACsvFileBindTheStoredStreetsHouses()
		{
			// The server's city.
			var city = Brarovo.Framework.Data.EntityManager.INSTANCE.GetAll<City>().Single(c => c.Name == "Riverside");
			var street = client.Save(new Street(Guid.NewGuid(), "Mill road", city));
			var file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".csv");
			System.IO.File.WriteAllText(file, "zone,city,street_name,postal_code,start_number,end_number,street_filter_type\r\n"
				+ "North,riverside,Mill road,101000,1,15,1\r\n");
			var restrictions = new DeliveryRestrictionsTabPage();
			var restrictionsControl = restrictions.CreateControl();
			Assert.True(restrictions.LoadData(restrictionsControl));
			var model = Field<object>(restrictionsControl, "model");

			// The zones editor the "edit zones" button opens: its import dialog is given the file, and
			// once the imported zone is listed the editor is saved.
			var importClicked = false;
			var saved = false;
			var deadline = DateTime.Now.AddSeconds(30);
			EventHandler answer = (sender, args) =>
			{
				var import = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DeliveryZonesImportForm" && f.Visible);
				var editor = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DeliveryZonesEditControl" && f.Visible);
				if (DateTime.Now > deadline)
				{
					Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.DialogResult = DialogResult.Cancel);
				}
				else if (import != null)
				{
					Field<DevExpress.XtraEditors.TextEdit>(import, "textEditFilePath").Text = file;
					import.DialogResult = DialogResult.OK;
				}
				else if (editor != null && !importClicked)
				{
					importClicked = true;
					editor.BeginInvoke((Action)(() => Field<DevExpress.XtraEditors.SimpleButton>(editor, "btnImport").PerformClick()));
				}
				else if (editor != null && !saved && Field<DeliveryZonesListEditModel>(editor, "model").Zones.Any(z => z.Name == "North"))
				{
					saved = true;
					editor.BeginInvoke((Action)(() => Field<DevExpress.XtraEditors.SimpleButton>(editor, "btnSave").PerformClick()));
				}
			};
			Application.Idle += answer;
			try
			{
				Descendants<Button>(restrictionsControl).Single(b => b.Name == "buttonEditDeliveryZones").PerformClick();
			}
			finally
			{
				Application.Idle -= answer;
				System.IO.File.Delete(file);
			}

			var zones = (IEnumerable<DeliveryZoneModel>)model.GetType().GetProperty("DeliveryZones").GetValue(model);
			var binding = zones.Single(z => z.Name == "North").AddressBindings.Single();
			Assert.Equal(street.Id, binding.Street.Id);
			Assert.Equal("101000", binding.Index);
			Assert.Equal(new object[] { 1, 15, HousesRangeType.ODD, false },
				new object[] { binding.Houses.StartingNumber, binding.Houses.MaxNumber, binding.Houses.Type, binding.Houses.IsUnlimited });
		}

		[Fact]
		public void AZoneNamedInTheZonesEditorIsSavedWithTheManualZonesAndShownAgain()
		{
			var restrictions = new DeliveryRestrictionsTabPage();
			var restrictionsControl = restrictions.CreateControl();
			var form = new Form();
			form.Controls.Add(restrictionsControl);
			form.Show();
			Assert.True(restrictions.LoadData(restrictionsControl));
			// The user ticks the manual zones, opens their editor, adds a zone and types its name in its cell.
			Descendants<CheckBox>(Field<Control>(restrictionsControl, "checkDeliveryZonesManual")).Single().Checked = true;
			var named = false;
			EventHandler answer = (sender, args) =>
			{
				var editor = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DeliveryZonesEditControl" && f.Visible);
				if (editor == null || named)
					return;
				named = true;
				Field<DevExpress.XtraEditors.SimpleButton>(editor, "btnAddZone").PerformClick();
				var zones = Field<DevExpress.XtraGrid.Views.Grid.GridView>(editor, "viewDeliveryZones");
				zones.FocusedRowHandle = zones.RowCount - 1;
				zones.ShowEditor();
				zones.EditingValue = "Zone A";
				zones.CloseEditor();
				editor.BeginInvoke((Action)(() => Field<DevExpress.XtraEditors.SimpleButton>(editor, "btnSave").PerformClick()));
			};
			Application.Idle += answer;
			try
			{
				Field<Button>(restrictionsControl, "buttonEditDeliveryZones").PerformClick();
			}
			finally
			{
				Application.Idle -= answer;
			}
			Assert.True(Field<DevExpress.XtraEditors.CheckEdit>(restrictionsControl, "checkDeliveryZonesManual").Checked);
			Field<Button>(restrictionsControl, "buttonSave").PerformClick();
			form.Close();

			var reopened = new DeliveryRestrictionsTabPage();
			var reopenedControl = reopened.CreateControl();
			Assert.True(reopened.LoadData(reopenedControl));
			var model = Field<object>(reopenedControl, "model");
			Assert.True((bool)model.GetType().GetProperty("ZonesManual").GetValue(model));
			Assert.Contains((IEnumerable<DeliveryZoneModel>)model.GetType().GetProperty("DeliveryZones").GetValue(model), z => z.Name == "Zone A");
		}
	}
}
