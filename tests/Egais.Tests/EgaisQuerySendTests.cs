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
using Brarovo.UI.Egais.InternalDocuments;
using Brarovo.UI.Egais.Queries;
using Xunit;

namespace Egais.Tests
{
	/// <summary>Send of the EGAIS query editors: a saved query is sent through the server.</summary>
	[Collection("server")]
	public class EgaisQuerySendTests
	{
		private const string FsRarId = "030000515151";

		public EgaisQuerySendTests()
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
		public void ASavedProductQueryIsSentAndTheDocumentListsAreTold()
		{
			var query = new EgaisQueryProduct { Id = Guid.NewGuid(), Status = EgaisInternalDocumentStatus.NO_ACK };
			var told = new List<Guid>();
			EventHandler<EventArgs<EgaisAbstractDocument>> listener = (sender, e) => told.Add(e.Value.Id);
			Brarovo.UI.EGAIS.EgaisGridUpdaterByDocument.Instance.DocumentChanged += listener;
			try
			{
				using (var form = new EgaisQueryProductForm())
				{
					Assert.True(form.SetData(query, true));
					Set(form, "EgaisAlcCode", "0000000000078787");
					Click(form, "buttonsPanelControl_ClickSave");
					told.Clear();

					Click(form, "buttonSend_Click");
				}
			}
			finally
			{
				Brarovo.UI.EGAIS.EgaisGridUpdaterByDocument.Instance.DocumentChanged -= listener;
			}

			Assert.Contains(query.Id, told);
		}
	}
}
