using System.Reflection;
using Brarovo.Data;
using Brarovo.UI.Egais.Invoices;
using DevExpress.XtraEditors;
using Xunit;

namespace Egais.Tests
{
	/// <summary>The dialog that creates a new B registration id for a waybill row or a document item.</summary>
	public class EgaisBRegIdCreateDialogTests
	{
		private static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
		}

		[Fact]
		public void AWaybillRowNeedsBothIdsAndADocumentItemOnlyTheBRegId()
		{
			using (var dialog = new EgaisBRegIdCreateDialog(new EgaisInvoiceFormRecord()))
			{
				Field<TextEdit>(dialog, "textEditBRegId").Text = " FB-000000000000009 ";
				Assert.False(Field<SimpleButton>(dialog, "buttonOk").Enabled);

				Field<TextEdit>(dialog, "textEditARegId").Text = "FA-000000000000009";

				Assert.True(Field<SimpleButton>(dialog, "buttonOk").Enabled);
				Assert.Equal("FB-000000000000009", dialog.BRegId);
			}
			using (var dialog = new EgaisBRegIdCreateDialog(new EgaisShopTransferItem()))
			{
				Field<TextEdit>(dialog, "textEditBRegId").Text = "FB-000000000000010";

				Assert.True(Field<SimpleButton>(dialog, "buttonOk").Enabled);
			}
		}
	}
}
