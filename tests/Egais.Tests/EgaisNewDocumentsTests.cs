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
using Brarovo.UI.Egais;
using Xunit;

namespace Egais.Tests
{
	/// <summary>The "new document" commands of the EGAIS documents list open the document's editor in a tab.</summary>
	[Collection("server")]
	public class EgaisNewDocumentsTests
	{
		public EgaisNewDocumentsTests()
		{
			LayoutSaveHelperBuilder.Factory = new RMSLayoutSaveHelperFactory();
			MainFormInstance.MainForm = MainFormInstance.MainForm ?? new Form();
			Edition.CurrentEdition = BackVisualizationMode.BACK_OFFICE;
			CompanySetup.INSTANCE.Department = new DepartmentEntity(Guid.NewGuid())
			{
				NameLocal = "Bar",
				EgaisConnectionsSettings = new EgaisConnectionsSettings
				{
					Connections = new List<EgaisConnectionSettings> { new EgaisConnectionSettings { FsRarId = "030000444444", Name = "UTM" } }
				}
			};
			EgaisDocumentHelper.ResetEgaisEntities();
			TabManager.TabManagerFactory = new RMSTabManagerFactory();
			TabManager.SetInstance(new DevExpress.XtraTab.XtraTabControl());
		}

		[Theory]
		[InlineData("barButtontemNewOutgoingInvoice_ItemClick", "Brarovo.UI.Egais.Invoices.EgaisOutgoingInvoiceForm")]
		[InlineData("barButtonItemNewTransferToShop_ItemClick", "Brarovo.UI.Egais.InternalDocuments.EgaisShopTransferForm")]
		[InlineData("barButtonItemNewTransferFromShop_ItemClick", "Brarovo.UI.Egais.InternalDocuments.EgaisShopTransferForm")]
		[InlineData("barButtonItemNewShopIncoming_ItemClick", "Brarovo.UI.Egais.InternalDocuments.EgaisShopIncomingForm")]
		[InlineData("barButtonItemNewQueryProduct_ItemClick", "Brarovo.UI.Egais.Queries.EgaisQueryProductForm")]
		[InlineData("barButtonItemNewQueryNotAnsweredInvoices_ItemClick", "Brarovo.UI.Egais.Queries.EgaisQueryNotAnsweredInvoicesForm")]
		[InlineData("barButtonItemNewQueryResendInvoice_ItemClick", "Brarovo.UI.Egais.Queries.EgaisQueryResendInvoiceForm")]
		[InlineData("barButtonItemNewQueryOrganization_ItemClick", "Brarovo.UI.Egais.Queries.EgaisQueryOrganizationForm")]
		[InlineData("barButtonItemNewQueryFormA_ItemClick", "Brarovo.UI.Egais.Queries.EgaisQueryFormAForm")]
		[InlineData("barButtonItemNewQueryMarkBalance_ItemClick", "Brarovo.UI.EGAIS.Queries.EgaisQueryMarkBalanceForm")]
		[InlineData("barButtonItemNewActFixMark_ItemClick", "Brarovo.UI.Egais.InternalDocuments.EgaisMarkFixForm")]
		[InlineData("barButtonItemNewUnFixMark_ItemClick", "Brarovo.UI.Egais.InternalDocuments.EgaisMarkFixForm")]
		[InlineData("barButtonItemNewBalanceResponce_ItemClick", "Brarovo.UI.Egais.Balances.EgaisBalancesForm")]
		[InlineData("barButtonItemNewRequestRepeal_ItemClick", "Brarovo.UI.Egais.InternalDocuments.EgaisRequestRepealForm")]
		public void ANewDocumentOpensInItsEditor(string handler, string editor)
		{
			var grid = new EgaisDocumentsTabPage("EGAIS documents").CreateControl();

			grid.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { null, null });

			var type = typeof(EgaisDocumentHelper).Assembly.GetType(editor, true);
			var tabs = (IEnumerable<object>)TabManager.INSTANCE.GetType().GetMethod("GetTabsIdByControlType").MakeGenericMethod(type).Invoke(TabManager.INSTANCE, null);
			Assert.Single(tabs);
		}
	}
}
