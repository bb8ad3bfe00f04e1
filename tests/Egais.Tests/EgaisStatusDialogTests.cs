using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Office;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Managers;
using Brarovo.UI.EGAIS.InternalDocuments.Sales;
using Brarovo.UI.Egais;
using Brarovo.UI.Egais.Controls;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Egais.Tests
{
	/// <summary>The status label of an EGAIS document's editor opens the status dialog with the stored document's send error.</summary>
	[Collection("server")]
	public class EgaisStatusDialogTests
	{
		[Fact]
		public void TheStatusLabelOfAStoredSalesDocumentShowsItsSendError()
		{
			LayoutSaveHelperBuilder.Factory = new RMSLayoutSaveHelperFactory();
			MainFormInstance.MainForm = MainFormInstance.MainForm ?? new Form();
			Edition.CurrentEdition = BackVisualizationMode.BACK_OFFICE;
			CompanySetup.INSTANCE.Department = new DepartmentEntity(Guid.NewGuid())
			{
				NameLocal = "Bar",
				EgaisConnectionsSettings = new EgaisConnectionsSettings
				{
					Connections = new List<EgaisConnectionSettings> { new EgaisConnectionSettings { FsRarId = "030000888889", Name = "UTM" } }
				}
			};
			EgaisDocumentHelper.ResetEgaisEntities();
			TabManager.TabManagerFactory = new RMSTabManagerFactory();
			TabManager.SetInstance(new DevExpress.XtraTab.XtraTabControl());
			var document = new EgaisSalesDocument(Guid.NewGuid(), null, "STATUS-1", EgaisInternalDocumentStatus.NO_ACK) { DateIncoming = DateTime.Today, SentErrorMessage = "The UTM did not answer" };
			var store = new RemoteMethodCaller("egaisTest", "storeEgaisSalesDocument");
			store.AddArg("value", typeof(EgaisSalesDocument));
			store.CreateCall<object>(document).CallSync();
			var tab = new EgaisDocumentsTabPage("EGAIS documents");
			var grid = tab.CreateControl();
			string shown = null;
			using (var window = new Form())
			{
				grid.Dock = DockStyle.Fill;
				window.Controls.Add(grid);
				window.Show();
				Assert.True(tab.LoadData(grid));
				var view = ConnectedClient.GridViewOf(grid);
				view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => (string)view.GetRowCellValue(i, "DocumentNumber") == "STATUS-1");
				grid.GetType().GetMethod("barButtonItemOpen_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { null, null });
				var editor = (EgaisSalesDocumentForm)TabManager.INSTANCE.GetControlById(TabManager.INSTANCE.GetTabsIdByControlType<EgaisSalesDocumentForm>().Single());
				var label = (EgaisStatusLabel)typeof(EgaisSalesDocumentForm).GetField("egaisStatusLabel", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor);

				using (var timer = new Timer { Interval = 100 })
				{
					timer.Tick += (sender, args) =>
					{
						var dialog = Application.OpenForms.OfType<EgaisDocumentStatusDialog>().FirstOrDefault(f => f.Visible);
						if (dialog == null)
							return;
						timer.Stop();
						shown = ((Control)typeof(EgaisDocumentStatusDialog).GetField("memoEditSentError", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Text;
						dialog.Close();
					};
					timer.Start();
					typeof(EgaisStatusLabel).GetMethod("labelStatusText_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(label, new object[] { null, EventArgs.Empty });
				}
			}
			Assert.Equal("The UTM did not answer", shown);
		}
	}
}
