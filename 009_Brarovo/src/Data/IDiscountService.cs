using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "discount" service as the client calls it.
	/// </summary>
	public interface IDiscountService
	{
		IServiceMethodCall<DiscountCardType> CreateMidaRexDiscount(string discountName, string textInCheque, bool applyBeforeExcludedVat);

		IServiceMethodCall<DiscountServiceResult> UpdateDiscountType(object discountType);

		IServiceMethodCall<DiscountServiceResult> CreateOrUpdateDiscountPeriod(ByValue<DiscountPeriod> discountPeriod);

		IServiceMethodCall<bool> RemoveDiscountPeriod(Guid scheduleId);

		IServiceMethodCall<bool> RestoreDiscountPeriod(Guid scheduleId);
	}
}
