using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.Common.Office;
using Brarovo.Framework.UI.Common;
using Brarovo.UI;
using Brarovo.UI.Common.Controls.EGAIS;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Managers;
using Brarovo.UI.Egais;
using Brarovo.UI.Egais.InternalDocuments;
using Xunit;

namespace Egais.Tests
{
	/// <summary>The shop write-off's fill command: its dialog picks the stored write-offs of the connection's stores and the write-off is filled from them.</summary>
	[Collection("server")]
	public class EgaisFillWriteoffTests : IDisposable
	{
		private const string FsRarId = "030000777777";

		private readonly ConnectedClient client;

		private readonly BackVisualizationMode mode = VisualConfiguration.INSTANCE.BackVisualizationMode;

		private readonly DepartmentEntity companyDepartment = CompanySetup.INSTANCE.Department;

		public EgaisFillWriteoffTests(ConnectedClient client)
		{
			this.client = client;
			LayoutSaveHelperBuilder.Factory = new RMSLayoutSaveHelperFactory();
			MainFormInstance.MainForm = MainFormInstance.MainForm ?? new Form();
			Edition.CurrentEdition = BackVisualizationMode.BACK_OFFICE;
			VisualConfiguration.INSTANCE.BackVisualizationMode = BackVisualizationMode.BACK_OFFICE;
			EgaisDocumentHelper.ResetEgaisEntities();
			TabManager.TabManagerFactory = new RMSTabManagerFactory();
			TabManager.SetInstance(new DevExpress.XtraTab.XtraTabControl());
		}

		public void Dispose()
		{
			VisualConfiguration.INSTANCE.BackVisualizationMode = mode;
			CompanySetup.INSTANCE.Department = companyDepartment;
		}

		private static void Invoke(object target, string handler)
		{
			target.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { null, null });
		}

		private static object Field(object target, string name)
		{
			return target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
		}

		[Fact]
		public void TheFillDialogFillsTheWriteoffFromTheChosenStoredWriteoffAndTheSaveReadsBack()
		{
			var department = client.Save(new Department(Guid.NewGuid())
			{
				NameLocal = "Bar",
				// Under the company's one corporation.
				Parent = Brarovo.Framework.Data.EntityManager.INSTANCE.GetAll<Corporation>().First(),
				EgaisConnectionsSettings = new EgaisConnectionsSettings { Connections = new List<EgaisConnectionSettings> { new EgaisConnectionSettings { FsRarId = FsRarId, Name = "UTM" } } }
			});
			CompanySetup.INSTANCE.Department = department;
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Bar store", CEParent = department, DepartmentEntity = department, NpeParent = department });
			var alcoholClass = client.Save(new AlcoholClass(Guid.NewGuid()) { AlcoholClassGroup = new AlcoholClassGroup { Type = AlcoholType.BEER } });
			var beer = client.Save(new Product(Guid.NewGuid()) { Name = "Beer", Num = "00100", Type = ProductType.GOODS, AlcoholClass = alcoholClass, UnitCapacity = 0.5m });
			var spent = new WriteoffDocument(Guid.NewGuid(), DateTime.Today, "WO-1", DocumentStatus.NEW, store, null) { DocumentType = DocumentType.WRITEOFF_DOCUMENT };
			spent.Items.Add(new WriteoffDocumentItem { Product = beer, Amount = 4m });
			client.SaveDocument(spent);
			var grid = new EgaisDocumentsTabPage("EGAIS documents").CreateControl();
			Invoke(grid, "barButtonItemNewShopWriteoff_ItemClick");
			var form = (EgaisShopWriteoffForm)TabManager.INSTANCE.GetControlById(TabManager.INSTANCE.GetTabsIdByControlType<EgaisShopWriteoffForm>().Single());

			// The dialog takes the only connection with its department's store, loads the period's documents and confirms them.
			Exception failure = null;
			using (var timer = new Timer { Interval = 100 })
			{
				timer.Tick += (s, e) =>
				{
					var dialog = Application.OpenForms.OfType<EgaisFillWriteoffDialog>().FirstOrDefault(f => f.Visible);
					if (dialog == null)
						return;
					timer.Stop();
					try
					{
						Invoke(dialog, "buttonGetDocuments_Click");
						Invoke(dialog, "buttonOk_Click");
						dialog.DialogResult = DialogResult.OK;
					}
					catch (Exception exception)
					{
						failure = exception;
						dialog.DialogResult = DialogResult.Cancel;
					}
				};
				timer.Start();
				Invoke(form, "barButtonItemFIll_ItemClick");
			}
			Assert.Null(failure);
			// The user picks the connection and the reason, then saves.
			((EgaisFsRarIdComboBox)Field(form, "egaisFsRarIdComboBox")).SetFsRarId(FsRarId, department.Id);
			((DevExpress.XtraEditors.ComboBoxEdit)Field(form, "comboBoxDocumentReasonType")).EditValue = EgaisShopWriteoffType.SPOILAGE;
			Invoke(form, "buttonsPanelControl_ClickSave");

			var writeoff = (EgaisShopWriteoff)form.GetType().GetProperty("ShopWriteoff", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
			var stored = ServiceClientFactory.EgaisDocumentsService.GetEgaisDocument(EgaisDocumentTypes.EGAIS_SHOP_WRITEOFF, writeoff.Id).CallSync() as EgaisShopWriteoff;
			Assert.NotNull(stored);
			Assert.Equal(FsRarId, stored.SourceRarId);
			Assert.Equal(spent.Id, stored.InternalDocuments.Single().InternalDocumentId);
			var line = (EgaisShopWriteoffItem)stored.Items.Single();
			Assert.Equal(beer.Id, line.Product.Id);
			// 4 bottles of 0.5 l.
			Assert.Equal(2m, line.InternalWriteoffLiters);
		}
	}
}
