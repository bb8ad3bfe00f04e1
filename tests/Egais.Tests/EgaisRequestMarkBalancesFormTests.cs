using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Office;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Managers;
using Brarovo.UI.EGAIS.RequestMarkBalances;
using Xunit;

namespace Egais.Tests
{
	/// <summary>The mark balance request form of a stock balance document, asking the server for the marks of each row.</summary>
	[Collection("server")]
	public class EgaisRequestMarkBalancesFormTests
	{
		[Fact]
		public void ARepliedBalanceListsItsRowsWithARegistrationIdAndAnUnrepliedOneIsRefused()
		{
			LayoutSaveHelperBuilder.Factory = new RMSLayoutSaveHelperFactory();
			MainFormInstance.MainForm = MainFormInstance.MainForm ?? new Form();
			var balance = new EgaisBalanceDocument { Id = Guid.NewGuid(), BalanceStatus = EgaisBalanceDocumentStatus.REPLY_RECEIVED, SourceRarId = "030000898989", DepartmentId = Guid.NewGuid() };
			balance.Items.Add(new EgaisBalanceDocumentItem { BRegId = "FB-1", EgaisAlcCode = "0001", Amount = 3m, ProductInfo = new EgaisProductInfo() });
			balance.Items.Add(new EgaisBalanceDocumentItem { EgaisAlcCode = "0002", Amount = 1m, ProductInfo = new EgaisProductInfo() });
			using (var form = new EgaisRequestMarkBalancesForm())
			{
				Assert.True(form.SetData(balance));

				var rows = ((System.Collections.IEnumerable)typeof(EgaisRequestMarkBalancesForm).GetField("records", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Cast<object>();
				var row = Assert.Single(rows);
				Func<string, object> value = name => row.GetType().GetProperty(name).GetValue(row);
				Assert.Equal(1, value("Num"));
				Assert.Equal("FB-1", value("BRegId"));
				Assert.Equal(3m, value("Amount"));
			}

			balance.BalanceStatus = EgaisBalanceDocumentStatus.SENT;
			using (var form = new EgaisRequestMarkBalancesForm())
			{
				Assert.False(form.SetData(balance));
			}
		}
	}
}
