using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "independentPriceList" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class IndependentPriceListService : IIndependentPriceListService
	{
		private readonly RemoteMethodCaller updatePriceListWithSettingsCaller;

		private readonly RemoteMethodCaller getIndependentPriceListsAllCaller;

		private readonly RemoteMethodCaller getIndependentPriceListByDateCaller;

		private readonly RemoteMethodCaller deletePriceListCaller;

		internal IndependentPriceListService()
		{
			updatePriceListWithSettingsCaller = new RemoteMethodCaller("independentPriceList", "updatePriceListWithSettings");
			updatePriceListWithSettingsCaller.AddArg("prices", typeof(ICollection<IndependentPriceList>));
			updatePriceListWithSettingsCaller.AddArg("flag", typeof(bool));
			updatePriceListWithSettingsCaller.AddArg("flag2", typeof(bool));
			updatePriceListWithSettingsCaller.AddArg("action", typeof(AllowableDeviationAction));
			getIndependentPriceListsAllCaller = new RemoteMethodCaller("independentPriceList", "getIndependentPriceListsAll");
			getIndependentPriceListByDateCaller = new RemoteMethodCaller("independentPriceList", "getIndependentPriceListByDate");
			getIndependentPriceListByDateCaller.AddArg("date", typeof(DateTime));
			deletePriceListCaller = new RemoteMethodCaller("independentPriceList", "deletePriceList");
			deletePriceListCaller.AddArg("id", typeof(Guid?));
		}

		public IServiceMethodCall<PriceListSaveResult> UpdatePriceListWithSettings(ICollection<IndependentPriceList> prices, bool flag, bool flag2, AllowableDeviationAction action)
		{
			return updatePriceListWithSettingsCaller.CreateCall<PriceListSaveResult>(new object[] { prices, flag, flag2, action });
		}

		public IServiceMethodCall<ICollection<IndependentPriceList>> GetIndependentPriceListsAll()
		{
			return getIndependentPriceListsAllCaller.CreateCall<ICollection<IndependentPriceList>>(new object[0]);
		}

		public IServiceMethodCall<IndependentPriceList> GetIndependentPriceListByDate(DateTime date)
		{
			return getIndependentPriceListByDateCaller.CreateCall<IndependentPriceList>(new object[] { date });
		}

		public IServiceMethodCall<object> DeletePriceList(Guid? id)
		{
			return deletePriceListCaller.CreateCall<object>(new object[] { id });
		}
	}
}
