using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "discount" service as the client calls it.
	/// </summary>
	public interface IDiscountService
	{
		IServiceMethodCall<DiscountCardType> CreateMidaRexDiscount(string discountName, string textInCheque, bool applyBeforeExcludedVat);

		IServiceMethodCall<DiscountServiceResult> UpdateDiscountType(object discountType);

		IServiceMethodCall<object> CreateOrUpdateDiscountPeriod(object discountPeriod);

		IServiceMethodCall<bool> RemoveDiscountPeriod(Guid scheduleId);

		IServiceMethodCall<bool> RestoreDiscountPeriod(Guid scheduleId);
	}
}
