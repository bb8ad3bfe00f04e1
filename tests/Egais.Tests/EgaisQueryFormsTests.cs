using System;
using System.Collections.Generic;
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
using Brarovo.UI.Egais.Queries;
using Xunit;

namespace Egais.Tests
{
	/// <summary>The EGAIS query editors: a filled query is saved on the server and reads back.</summary>
	[Collection("server")]
	public class EgaisQueryFormsTests
	{
		private const string FsRarId = "030000555555";

		public EgaisQueryFormsTests()
		{
			LayoutSaveHelperBuilder.Factory = new RMSLayoutSaveHelperFactory();
			MainFormInstance.MainForm = MainFormInstance.MainForm ?? new Form();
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
			TabManager.TabManagerFactory = new RMSTabManagerFactory();
			TabManager.SetInstance(new DevExpress.XtraTab.XtraTabControl());
		}

		private static void Set(object form, string property, object value)
		{
			form.GetType().GetProperty(property, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(form, value);
		}

		private static void Click(object form, string handler)
		{
			form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
		}

		[Fact]
		public void AProductQueryByAlcoholCodeIsSavedForTheConnectionAndReadsBack()
		{
			var query = new EgaisQueryProduct { Id = Guid.NewGuid(), Status = EgaisInternalDocumentStatus.NO_ACK };
			using (var form = new EgaisQueryProductForm())
			{
				Assert.True(form.SetData(query, true));
				Set(form, "EgaisAlcCode", "0000000000077777");

				Click(form, "buttonsPanelControl_ClickSave");
			}

			var stored = (EgaisQueryProduct)ServiceClientFactory.EgaisDocumentsService.GetEgaisDocument(EgaisDocumentTypes.EGAIS_QUERY_PRODUCT, query.Id).CallSync();
			Assert.Equal(FsRarId, stored.SourceRarId);
			Assert.Equal("0000000000077777", stored.Parameters[EgaisQueryParameter.BY_CODE.Code]);
		}
	}
}
