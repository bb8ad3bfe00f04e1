/*
 * Completion model over discount periods, shown by NameLocal, with no added columns or filters.
 */
using Brarovo.Data;
using Brarovo.UI.Common.Controls;

namespace Brarovo.UI.Common
{
	public class DiscountPeriodCompletionDataModel : EntityCompletionDataModel<DiscountPeriod>
	{
		public DiscountPeriodCompletionDataModel()
			: base(dp => dp.NameLocal, true)
		{
		}
	}
}
