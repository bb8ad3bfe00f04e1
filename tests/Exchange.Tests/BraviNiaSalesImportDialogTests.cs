using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Bde.Engine;
using Brarovo.Data;
using DevExpress.XtraEditors;
using Server.Tests;
using TelteBex;
using Xunit;

namespace Exchange.Tests
{
	/// <summary>
	/// The sales import from an RK folder: the cheques of the folder with their dishes and payments
	/// are read through the BDE and sent to the server as till sessions.
	/// </summary>
	[Collection("Exchange server")]
	public class BraviNiaSalesImportDialogTests : IDisposable
	{
		private static readonly Encoding Cp1251 = Encoding.GetEncoding(1251);
		private static readonly DateTime Day = new DateTime(2026, 12, 14);
		private readonly ServerStandIn server = new ServerStandIn();
		private readonly string folder = Path.Combine(Path.GetTempPath(), "rksales-" + Guid.NewGuid().ToString("N"));
		private readonly Form mainForm = Brarovo.Framework.Common.MainFormInstance.MainForm;

		public BraviNiaSalesImportDialogTests()
		{
			var result = ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second;
			Assert.Equal(ConnectionResult.NoError, result);
			Directory.CreateDirectory(folder);
			Brarovo.Framework.Common.MainFormInstance.MainForm = new Form();
		}

		public void Dispose()
		{
			Brarovo.Framework.Common.MainFormInstance.MainForm.Dispose();
			Brarovo.Framework.Common.MainFormInstance.MainForm = mainForm;
			ServerSession.Disconnect();
			server.Dispose();
			Directory.Delete(folder, true);
		}

		private static object Field(object owner, string name)
		{
			return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
		}

		private static byte[] Text(string value)
		{
			return Cp1251.GetBytes(value);
		}

		[Fact]
		public void SalesImportSendsTheChequesOfTheFolderToTheServer()
		{
			// One cheque of till 2 with two soups paid in cash (currency 1).
			var cheques = BdeTable.Create(folder, "CHECK", new[]
			{
				new BdeField("CNUM", BdeFieldType.Short), new BdeField("SYS_NUM", BdeFieldType.LongInt), new BdeField("LOGICDATE", BdeFieldType.Date),
				new BdeField("OPENDATE", BdeFieldType.Date), new BdeField("OPENTIME", BdeFieldType.Alpha, 8), new BdeField("CLOSETIME", BdeFieldType.Alpha, 8),
				new BdeField("Cover", BdeFieldType.Short), new BdeField("Deleted", BdeFieldType.Short), new BdeField("CASHIER", BdeFieldType.Short),
				new BdeField("WAITER", BdeFieldType.Short), new BdeField("UNIT", BdeFieldType.Alpha, 4), new BdeField("DEPART", BdeFieldType.Alpha, 4),
				new BdeField("TABLE", BdeFieldType.Alpha, 4)
			});
			cheques.Records.Add(new object[] { (short)7, 70, Day, Day, Text("12:00"), Text("12:30"), (short)2, (short)0, (short)4, (short)6, Text("2"), Text("5"), Text("12") });
			cheques.Save();
			var items = BdeTable.Create(folder, "ARcheck", new[]
			{
				new BdeField("Sys_Num", BdeFieldType.LongInt), new BdeField("SIFR", BdeFieldType.Short), new BdeField("QNT", BdeFieldType.Money),
				new BdeField("PRICE", BdeFieldType.Money), new BdeField("COMPONENT", BdeFieldType.Short), new BdeField("PAYPRICE", BdeFieldType.Money)
			});
			items.Records.Add(new object[] { 70, (short)10, 2.0, 250.0, (short)0, 500.0 });
			items.Save();
			var payments = BdeTable.Create(folder, "APcheck", new[]
			{
				new BdeField("Sys_Num", BdeFieldType.LongInt), new BdeField("Currency", BdeFieldType.Short), new BdeField("BaseSumEqw", BdeFieldType.Money)
			});
			payments.Records.Add(new object[] { 70, (short)1, 500.0 });
			payments.Save();

			using (var dialog = new ImportFromBraviNiaDialog())
			{
				((TextEdit)Field(dialog, "textEditFolderPath")).EditValue = folder;
				((TextEdit)Field(dialog, "txtEditDepartmentRms")).EditValue = "5";
				// No dates: the whole folder.
				((BaseEdit)Field(dialog, "dateFrom")).EditValue = null;
				((BaseEdit)Field(dialog, "dateTo")).EditValue = null;

				// The sales tab's import button.
				typeof(ImportFromBraviNiaDialog).GetMethod("ButtonImportSalesClick", BindingFlags.Instance | BindingFlags.NonPublic)
					.Invoke(dialog, new object[] { null, EventArgs.Empty });
			}

			var session = new RemoteMethodCaller("exchangeTest", "getExternalCafeSession").CreateCall<ExternalCafeSession>().CallSync();
			Assert.Equal("5", session.DepartmentId);
			var order = Assert.Single(session.Orders);
			var soup = Assert.Single(order.Items);
			Assert.Equal(10, soup.DishId);
			Assert.Equal(2m, soup.Amount);
			Assert.Equal(500m, Assert.Single(order.Payments).Sum);
		}
	}
}
