using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common.Office;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Managers;
using Brarovo.UI.Egais;
using Brarovo.UI.Egais.Unseal;
using Xunit;

namespace Egais.Tests
{
	/// <summary>Deleting and restoring an unseal event from the unseal report marks it on the server.</summary>
	[Collection("server")]
	public class EgaisUnsealCommandsTests
	{
		private const string FsRarId = "030000222222";

		public EgaisUnsealCommandsTests()
		{
			LayoutSaveHelperBuilder.Factory = new RMSLayoutSaveHelperFactory();
			Edition.CurrentEdition = BackVisualizationMode.BACK_OFFICE;
			CompanySetup.INSTANCE.Department = new DepartmentEntity(Guid.NewGuid())
			{
				NameLocal = "Bar",
				EgaisConnectionsSettings = new EgaisConnectionsSettings
				{
					Connections = new List<EgaisConnectionSettings> { new EgaisConnectionSettings { FsRarId = FsRarId, Name = "UTM" } }
				}
			};
			EgaisDocumentHelper.ResetEgaisEntities();
		}

		private static bool DeletedOnScreen(Control report, Guid id)
		{
			var records = (IList<EgaisUnsealReportFormRecord>)report.GetType().GetField("records", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(report);
			return records.Single(r => r.EgaisUnsealEvent.Id == id).Deleted;
		}

		private static void Click(Control report, string handler)
		{
			report.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(report, new object[] { null, null });
		}

		[Fact]
		public void DeletingAnUnsealEventMarksItDeletedAndRestoringItClearsTheMark()
		{
			var unseal = new EgaisUnsealEvent { Id = Guid.NewGuid(), Date = DateTime.Now, EgaisAlcCode = "0000000000054321", DocumentNumber = "U-9" };
			var store = new RemoteMethodCaller("egaisTest", "storeEgaisUnsealEvent");
			store.AddArg("value", typeof(EgaisUnsealEvent));
			store.CreateCall<object>(unseal).CallSync();
			var tab = new EgaisUnsealReportTabPage("Unseal");
			var report = tab.CreateControl();
			using (var window = new Form())
			{
				report.Dock = DockStyle.Fill;
				window.Controls.Add(report);
				window.Show();
				Assert.True(tab.LoadData(report));
				var view = ConnectedClient.GridViewOf(report);
				var row = Enumerable.Range(0, view.RowCount).Single(i => (string)view.GetRowCellValue(i, "DocumentNumber") == "U-9");
				view.FocusedRowHandle = row;
				view.SelectRow(row);
				Assert.False(DeletedOnScreen(report, unseal.Id));

				Click(report, "barButtonItemDelete_ItemClick");
				Assert.True(DeletedOnScreen(report, unseal.Id));

				view.ClearSelection();
				row = Enumerable.Range(0, view.RowCount).Single(i => (string)view.GetRowCellValue(i, "DocumentNumber") == "U-9");
				view.FocusedRowHandle = row;
				view.SelectRow(row);
				Click(report, "barButtonItemUndelete_ItemClick");
				Assert.False(DeletedOnScreen(report, unseal.Id));
			}
		}
	}
}
