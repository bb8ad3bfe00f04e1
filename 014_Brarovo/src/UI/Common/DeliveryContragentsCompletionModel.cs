/*
 * Completion model over users that shows each user's NameLocal, keeps only suppliers and users
 * without the DontAllowOperationsWithoutCard flag through two hard filters, and adds a custom "not
 * specified" string.
 */
using Brarovo.Data;
using Brarovo.UI.Common.Controls;

namespace Brarovo.UI.Common
{
	/// <summary>
	/// Курсивно-фильтровальный комплишен по контрагентам
	/// </summary>
	public class DeliveryContragentsCompletionModel : EntityCompletionDataModel<User>
	{
		public DeliveryContragentsCompletionModel()
			: base(user => user.NameLocal, true)
		{
			AddHardFilter(GuiCommon.Properties.Resources.SupplierCompletionModelFilterSupplier, user => user.Supplier);
			AddHardFilter(GuiCommon.Properties.Resources.UserCompletionModelFilter, user => !user.DontAllowOperationsWithoutCard);
			InitCustomString(GuiCommon.Properties.Resources.NotSpecified);
		}
	}
}
