using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "discount" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class DiscountService : IDiscountService
	{
		private readonly RemoteMethodCaller createMidaRexDiscountCaller;

		private readonly RemoteMethodCaller updateDiscountTypeCaller;

		private readonly RemoteMethodCaller createOrUpdateDiscountPeriodCaller;

		private readonly RemoteMethodCaller removeDiscountPeriodCaller;

		private readonly RemoteMethodCaller restoreDiscountPeriodCaller;

		internal DiscountService()
		{
			createMidaRexDiscountCaller = new RemoteMethodCaller("discount", "createMidaRexDiscount");
			createMidaRexDiscountCaller.AddArg("discountName", typeof(string));
			createMidaRexDiscountCaller.AddArg("textInCheque", typeof(string));
			createMidaRexDiscountCaller.AddArg("applyBeforeExcludedVat", typeof(bool));
			updateDiscountTypeCaller = new RemoteMethodCaller("discount", "updateDiscountType");
			updateDiscountTypeCaller.AddArg("discountType", typeof(object));
			createOrUpdateDiscountPeriodCaller = new RemoteMethodCaller("discount", "createOrUpdateDiscountPeriod");
			createOrUpdateDiscountPeriodCaller.AddArg("discountPeriod", typeof(object));
			removeDiscountPeriodCaller = new RemoteMethodCaller("discount", "removeDiscountPeriod");
			removeDiscountPeriodCaller.AddArg("scheduleId", typeof(Guid));
			restoreDiscountPeriodCaller = new RemoteMethodCaller("discount", "restoreDiscountPeriod");
			restoreDiscountPeriodCaller.AddArg("scheduleId", typeof(Guid));
		}

		public IServiceMethodCall<DiscountCardType> CreateMidaRexDiscount(string discountName, string textInCheque, bool applyBeforeExcludedVat)
		{
			return createMidaRexDiscountCaller.CreateCall<DiscountCardType>(new object[] { discountName, textInCheque, applyBeforeExcludedVat });
		}

		public IServiceMethodCall<DiscountServiceResult> UpdateDiscountType(object discountType)
		{
			return updateDiscountTypeCaller.CreateCall<DiscountServiceResult>(new object[] { discountType });
		}

		public IServiceMethodCall<DiscountServiceResult> CreateOrUpdateDiscountPeriod(ByValue<DiscountPeriod> discountPeriod)
		{
			return createOrUpdateDiscountPeriodCaller.CreateCall<DiscountServiceResult>(new object[] { discountPeriod });
		}

		public IServiceMethodCall<bool> RemoveDiscountPeriod(Guid scheduleId)
		{
			return removeDiscountPeriodCaller.CreateCall<bool>(new object[] { scheduleId });
		}

		public IServiceMethodCall<bool> RestoreDiscountPeriod(Guid scheduleId)
		{
			return restoreDiscountPeriodCaller.CreateCall<bool>(new object[] { scheduleId });
		}
	}
}
